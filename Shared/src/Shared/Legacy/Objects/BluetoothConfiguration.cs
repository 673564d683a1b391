/*
 * Groups the settings for a Bluetooth printer: its name and address, the on-demand printing flag,
 * and the label and receipt formats.
 */
using Shared.Legacy.Objects.Printing;

namespace Shared.Legacy.Objects
{
    public class BluetoothConfiguration
    {
        public string PrinterName { get; set; }

        public string PrinterAddress { get; set; }

        public bool PrintOnDemand { get; set; }

        public LabelFormat LabelFormat { get; set; }

        public ReceiptFormat ReceiptFormat { get; set; }
    }
}
