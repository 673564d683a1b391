/*
 * Groups items under an id and a name for a list view.
 */
using System.Collections.Generic;

namespace Shared.Legacy.Objects
{
    public class ItemGroup
    {
        public ItemSetDisplay.SetParameter parameters;
        public string GroupId = "";
        public string GroupName = "";

        /// <summary>
        /// Example: three items give 3 Items.
        /// </summary>
        public string ItemCount { get { return Items.Count + " Items"; } }

        public List<Item> Items = new List<Item>();
    }
}
