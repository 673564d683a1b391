/*
 * Carries a component line as raw text read from a row and adds computed colours and a watermark
 * flag for display; the computed members are marked JsonIgnore, so only the text is serialized and
 * the colours are rebuilt from it.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Shared.Legacy.Objects;
using Xamarin.Forms;

namespace Shared.Ordering.Elements.Auxiliary
{
    /// <summary>
    /// A component line of an item; values are raw text. Its colours are hex strings: an empty
    /// back colour gives white, an empty fore colour black.
    /// </summary>
    public class Component
    {
        public Component() { }

        public Component(Dictionary<string, object> row)
        {
            // The item number comes from the row's "item" key.
            ItemNumber = Convert.ToString(row, "item");
            Description = Convert.ToString(row, "description");
            Value1 = Convert.ToString(row, "value1");
            Value2 = Convert.ToString(row, "value2");
            Value3 = Convert.ToString(row, "value3");
            WatermarkText = Convert.ToString(row, "watermarktext");
            WatermarkBackcolor = Convert.ToString(row, "watermarkbackcolor");
            WatermarkForecolor = Convert.ToString(row, "watermarkforecolor");
            FlagText = Convert.ToString(row, "flagtext");
            FlagForecolor = Convert.ToString(row, "flagforecolor");
        }

        public string ItemNumber { get; set; }
        public string Description { get; set; }
        public string Value1 { get; set; }
        public string Value2 { get; set; }
        public string Value3 { get; set; }
        public string WatermarkText { get; set; }
        public string WatermarkBackcolor { get; set; }
        public string WatermarkForecolor { get; set; }
        public string FlagText { get; set; }
        public string FlagForecolor { get; set; }

        [JsonIgnore]
        public bool HasWatermark => !string.IsNullOrEmpty(WatermarkText);
        [JsonIgnore]
        public Color WatermarkBackcolorValue => string.IsNullOrEmpty(WatermarkBackcolor) ? Color.White : Color.FromHex(WatermarkBackcolor);
        [JsonIgnore]
        public Color WatermarkForecolorValue => color(WatermarkForecolor);
        [JsonIgnore]
        public Color FlagForecolorValue => color(FlagForecolor);

        /// <summary>
        /// Shared by the fore colours: a null or empty string gives black, so WatermarkForecolor ""
        /// and FlagForecolor "" both yield Color.Black.
        /// </summary>
        static Color color(string hex) => string.IsNullOrEmpty(hex) ? Color.Black : Color.FromHex(hex);
    }
}
