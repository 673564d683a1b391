namespace Shared.Printing
{
    /// <summary>
    /// A named label template for the Bluetooth printer.
    /// </summary>
    public class LabelFormat
    {
        public string Name { get; set; }
        public string Format { get; set; }
    }
}
