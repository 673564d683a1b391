/*
 * Builds a new Bluetooth printer configuration from the legacy one. The printer name, address and
 * print-on-demand flag are copied directly. The label and receipt formats are rebuilt as new
 * printing objects carrying only a name and a format string, and other members of those objects
 * keep their defaults.
 */
using Printing = Shared.Printing;

namespace Shared.Mapping.SettingMapperObjects
{
    using Legacy = Shared.Legacy.Objects;
    using App = Shared.Setup.Config;

    /// <summary>
    /// Copies printer selection and the optional label and receipt formats.
    /// </summary>
    public class BluetoothMapper
    {
        #region Properties

        Legacy.BluetoothConfiguration original;

        #endregion

        #region Constructors

        public BluetoothMapper(Legacy.BluetoothConfiguration original)
                {
            this.original = original;
        }

        #endregion

        #region Methods

        public App.BluetoothConfiguration Map()
        {
            App.BluetoothConfiguration target = new App.BluetoothConfiguration();

            // The name and address are copied as given, with no check against any device.
            target.PrinterName = original.PrinterName;
            target.PrinterAddress = original.PrinterAddress;
            target.PrintOnDemand = original.PrintOnDemand;

            // A missing legacy format leaves the new one unset instead of creating an empty
            // format.
            if (original.LabelFormat != null)
            {
                target.LabelFormat = new Printing.LabelFormat();

                target.LabelFormat.Name = original.LabelFormat.Name;
                target.LabelFormat.Format = original.LabelFormat.Format;
            }

            // This is handled independently of the label format, so either, both or neither format
            // may end up set.
            if (original.ReceiptFormat != null)
            {
                target.ReceiptFormat = new Printing.ReceiptFormat();

                target.ReceiptFormat.Name = original.ReceiptFormat.Name;
                target.ReceiptFormat.Format = original.ReceiptFormat.Format;
            }

            // Where a legacy format was null, the matching property keeps whatever value the new
            // configuration's constructor gave it.
            return target;
        }

        #endregion
    }
}
