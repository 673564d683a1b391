namespace Shared.Printing
{
    /// <summary>
    /// A named receipt template for the Bluetooth printer.
    /// </summary>
    public class ReceiptFormat
    {
        public string Name { get; set; }
        public string Format { get; set; }
    }
}
