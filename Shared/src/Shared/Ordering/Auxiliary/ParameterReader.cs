using System;
using System.Collections.Generic;
using System.Linq;
using Shared.Ordering.Elements.Enums;
using Shared.Ordering.Enums;
using Xamarin.Forms;

namespace Shared.Ordering.Auxiliary
{
    /// <summary>
    /// Reads the settings a header carries as parameters. Keys match case-insensitively; an absent
    /// key gives the default.
    /// </summary>
    public class ParameterReader
    {
        List<Parameter> parameters;

        public ParameterReader(List<Parameter> parameters)
        {
            this.parameters = parameters ?? new List<Parameter>();
        }

        /// <summary>
        /// "entry type" names the kind of header, spaces ignored ("par build" is ParBuild);
        /// "standard" or no entry is an order, an unknown name Unknown.
        /// </summary>
        public TypeOfHeader TypeOfHeader
        {
            get
            {
                string value = read("entry type", "standard").Replace(" ", "");
                if (value.ToLower() == "standard")
                    return TypeOfHeader.Order;
                TypeOfHeader type;
                return Enum.TryParse(value, true, out type) ? type : TypeOfHeader.Unknown;
            }
        }

        /// <summary>
        /// "tile type": "standard", "standard no image", "standard large image" or "html".
        /// </summary>
        public string TypeOfTile => read("tile type", "standard");

        /// <summary>
        /// "tile height", 140 when absent or unreadable.
        /// </summary>
        public double TileHeight
        {
            get
            {
                double height;
                return double.TryParse(read("tile height", ""), out height) ? height : 140;
            }
        }

        public bool AllowAddAll => Legacy.Objects.Convert.ToBool(read("allow add all", "true"));

        /// <summary>
        /// "tile actions": the buttons of an item tile ("uom", "history", "substitute", "prebook",
        /// "component" or a custom action's JSON), separated by "|"; "uom" when absent.
        /// </summary>
        public List<string> TileActions => read("tile actions", "uom").Split('|').Where(x => x.Trim() != "").ToList();

        /// <summary>
        /// The colour of a check-in state: "checkin offlist color", "checkin unscanned color"
        /// (shipped), "checkin incomplete color" (under), "checkin complete color" (right on) or
        /// "checkin exceeded color" (over); white when absent.
        /// </summary>
        public Color CheckInColor(CheckInStatus status)
        {
            string state = new[] { "", "offlist", "unscanned", "incomplete", "complete", "exceeded" }[(int)status];
            return (Color)new ColorTypeConverter().ConvertFromInvariantString(read("checkin " + state + " color", "White"));
        }

        string read(string key, string defaultValue)
        {
            Parameter parameter = parameters.LastOrDefault(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase));
            return parameter?.Value ?? defaultValue;
        }
    }
}
