/*
 * Describes a customer group by ID, description, colour text and whether it has children,
 * optionally read from a row of named values.
 */
using System.Collections.Generic;
using Shared.Legacy.Objects;

namespace Shared.Ordering.Auxiliary
{
    /// <summary>
    /// A group of customers.
    /// </summary>
    public class Group
    {
        public Group() { }

        public Group(Dictionary<string, object> row)
        {
            ID = Convert.ToInt32(row, "id");
            Description = Convert.ToString(row, "description");
            // The colour is kept as the row's text and never parsed here.
            Color = Convert.ToString(row, "color");
            HasChildren = Convert.ToBool(row, "haschildren");
        }

        public int ID { get; set; }
        public string Description { get; set; }
        public string Color { get; set; }
        public bool HasChildren { get; set; }
    }
}
