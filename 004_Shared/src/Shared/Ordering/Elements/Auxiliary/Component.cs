using System.Collections.Generic;
using Shared.Legacy.Objects;

namespace Shared.Ordering.Elements.Auxiliary
{
    /// <summary>
    /// A component line of an item; values are raw text.
    /// </summary>
    public class Component
    {
        public Component() { }

        public Component(Dictionary<string, object> row)
        {
            ItemNumber = Convert.ToString(row, "item");
            Description = Convert.ToString(row, "description");
            Value1 = Convert.ToString(row, "value1");
            Value2 = Convert.ToString(row, "value2");
            Value3 = Convert.ToString(row, "value3");
        }

        public string ItemNumber { get; set; }
        public string Description { get; set; }
        public string Value1 { get; set; }
        public string Value2 { get; set; }
        public string Value3 { get; set; }
    }
}
