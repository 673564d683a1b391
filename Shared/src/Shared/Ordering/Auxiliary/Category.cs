using System.Collections.Generic;
using Shared.Legacy.Objects;

namespace Shared.Ordering.Auxiliary
{
    /// <summary>
    /// An item list (category) of the catalogue.
    /// </summary>
    public class Category
    {
        public Category() { }

        public Category(Dictionary<string, object> row)
        {
            ID = Convert.ToString(row, "id");
            // Literal backslash escapes in the row become real control characters.
            Description = Convert.ToString(row, "description").Replace("\\r", "\r").Replace("\\n", "\n").Replace("\\t", "\t");
        }

        public string ID { get; set; }
        public string Description { get; set; }
    }
}
