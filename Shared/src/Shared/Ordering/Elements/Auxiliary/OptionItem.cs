using System.Collections.Generic;
using Shared.Legacy.Objects;

namespace Shared.Ordering.Elements.Auxiliary
{
    /// <summary>
    /// One choice of an Option, tied to it by the option's id; its value is what the option takes.
    /// </summary>
    public class OptionItem
    {
        public OptionItem() { }

        public OptionItem(Dictionary<string, object> row)
        {
            OptionOfflineId = Convert.ToString(row, "optionid");
            Value = Convert.ToString(row, "value");
        }

        public string OptionOfflineId { get; set; }
        public string Value { get; set; }
    }
}
