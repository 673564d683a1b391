using System.Collections.Generic;
using Shared.Legacy.Objects;

namespace Shared.Ordering.Auxiliary
{
    /// <summary>
    /// Describes the set a list of categories belongs to.
    /// </summary>
    public class CategorySet
    {
        public CategorySet() { }

        public CategorySet(Dictionary<string, object> row)
        {
            ID = Convert.ToInt32(row, "id");
            Description = Convert.ToString(row, "description");
        }

        public int ID { get; set; }
        public string Description { get; set; }
    }
}
