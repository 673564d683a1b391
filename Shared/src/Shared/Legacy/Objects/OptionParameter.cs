namespace Shared.Legacy.Objects
{
    /// <summary>
    /// How an option shows on an item tile: it takes the place of display field DisplayField.
    /// </summary>
    public class OptionParameter
    {
        public OptionParameter() { }

        public int DisplayField { get; set; }
        public string DisplayLabel { get; set; }
        /// <summary>
        /// Colour text, e.g. "#FF0000"; empty keeps the default colour.
        /// </summary>
        public string DisplayColor { get; set; }
    }
}
