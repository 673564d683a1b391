using System.Collections.Generic;
using Newtonsoft.Json;
using Shared.Serializers;

namespace Shared.Ordering.Elements.Auxiliary
{
    /// <summary>
    /// How a set of looked-up items is shown; Parameters is JSON read through SetParameters.
    /// </summary>
    public class ItemSetDisplay
    {
        public class SetParameter
        {
            public string HeaderText { get; set; }
            public bool EnablePrinting { get; set; }
            public bool EnableCategories { get; set; }
            public string DefaultFilter { get; set; }
            public string DefaultSort { get; set; }
            /// <summary>
            /// The filters and sorts offered for the set, each a column the search filters or sorts by.
            /// </summary>
            public List<string> Filters { get; set; } = new List<string>();
            public List<string> Sorts { get; set; } = new List<string>();
        }

        public string Type { get; set; }
        public string Parameters { get; set; }

        /// <summary>
        /// Null when Parameters is empty or not readable.
        /// </summary>
        [JsonIgnore]
        public SetParameter SetParameters
        {
            get
            {
                try
                {
                    return string.IsNullOrEmpty(Parameters) ? null : JSON.Deserialize<SetParameter>(Parameters);
                }
                catch (JsonException)
                {
                    return null;
                }
            }
        }
    }
}
