using System.Collections.Generic;
using Shared.Legacy.Objects;

namespace Shared.Ordering.Elements.Auxiliary
{
    /// <summary>
    /// An item offered alongside an item; Cost stays the raw text of the row.
    /// </summary>
    public class Complement
    {
        public Complement() { }

        public Complement(Dictionary<string, object> row)
        {
            ItemNumber = Convert.ToString(row, "item");
            Description = Convert.ToString(row, "description");
            Thumbnail = Convert.ToString(row, "thumbnail");
            Cost = Convert.ToString(row, "cost");
        }

        public string ItemNumber { get; set; }
        public string Description { get; set; }
        public string Cost { get; set; }
        public string Thumbnail { get; set; }
    }
}
