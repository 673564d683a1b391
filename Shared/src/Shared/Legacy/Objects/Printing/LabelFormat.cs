namespace Shared.Legacy.Objects.Printing
{
    /// <summary>
    /// A named print template kept in the Bluetooth settings.
    /// </summary>
    public class LabelFormat
    {
        public LabelFormat() { }

        public string Name { get; set; }
        public string Format { get; set; }
    }
}
