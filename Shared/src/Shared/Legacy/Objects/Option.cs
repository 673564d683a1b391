using System.Collections.Generic;
using Newtonsoft.Json;

namespace Shared.Legacy.Objects
{
    /// <summary>
    /// An option an item line can be given, kept as JSON in ItemDetail.Options.
    /// </summary>
    public class Option
    {
        public Option() { }

        public string OptionId { get; set; }
        public string Key { get; set; }
        public string Value { get; set; }
        public string DefaultValue { get; set; }
        public bool Required { get; set; }
        /// <summary>
        /// Null when the option replaces no display field.
        /// </summary>
        public OptionParameter OptionParameter { get; set; }
        public List<OptionItem> OptionItems { get; set; } = new List<OptionItem>();

        [JsonIgnore]
        public ItemDetail ItemDetail { get; set; }
    }
}
