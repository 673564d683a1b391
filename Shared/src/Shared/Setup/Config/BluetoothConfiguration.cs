using Shared.Printing;

namespace Shared.Setup.Config
{
    /// <summary>
    /// The chosen printer and the label and receipt formats; a format stays null until one is
    /// chosen.
    /// </summary>
    public class BluetoothConfiguration
    {
        public string PrinterName { get; set; }
        public string PrinterAddress { get; set; }
        public bool PrintOnDemand { get; set; }
        public LabelFormat LabelFormat { get; set; }
        public ReceiptFormat ReceiptFormat { get; set; }
    }
}
