using System.Collections.Generic;
using Shared.Legacy.Objects;

namespace Shared.Ordering.Elements.Auxiliary
{
    /// <summary>
    /// An image file of an item.
    /// </summary>
    public class Image
    {
        public Image() { }

        public Image(Dictionary<string, object> row)
        {
            FileName = Convert.ToString(row, "filename");
        }

        public string FileName { get; set; }
    }
}
