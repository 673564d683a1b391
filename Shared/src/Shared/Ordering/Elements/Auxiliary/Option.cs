using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Shared.Legacy.Objects;

namespace Shared.Ordering.Elements.Auxiliary
{
    /// <summary>
    /// An option an item line can be given, kept as JSON in ItemDetail.OptionBlob.
    /// </summary>
    public class Option
    {
        public Option() { }

        /// <summary>
        /// The value starts at the default.
        /// </summary>
        public Option(Dictionary<string, object> row)
        {
            OptionId = Convert.ToString(row, "optionid");
            Key = Convert.ToString(row, "key");
            DefaultValue = Convert.ToString(row, "defaultvalue");
            Value = DefaultValue;
            Required = Convert.ToBool(row, "required");
        }

        public string OptionId { get; set; }
        public string Key { get; set; }
        public string Value { get; set; }
        public string DefaultValue { get; set; }
        public bool Required { get; set; }
        public List<OptionItem> OptionItems { get; set; } = new List<OptionItem>();

        /// <summary>
        /// Fields of the blob this class does not name (how the option shows on a tile), kept so
        /// rewriting the blob loses none of them.
        /// </summary>
        [JsonExtensionData]
        IDictionary<string, JToken> other;
    }
}
