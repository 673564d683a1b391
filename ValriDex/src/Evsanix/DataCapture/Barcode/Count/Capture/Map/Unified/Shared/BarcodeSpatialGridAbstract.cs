/*
 * Declares the grid operations each backing implementation must supply; the public grid forwards
 * every call here, and the implementation in this program maps them onto the platform grid.
 */
using Evsanix.DataCapture.Core.Common.Unified;

namespace Evsanix.DataCapture.Barcode.Count.Capture.Map.Unified.Shared
{
    internal abstract class BarcodeSpatialGridAbstract
    {
        public abstract int Rows();

        public abstract int Columns();

        public abstract Barcode.Data.Unified.Barcode BarcodeAt(int row, int column);

        public abstract System.Collections.Generic.IList<Barcode.Data.Unified.Barcode> Row(int index);

        public abstract System.Collections.Generic.IList<Barcode.Data.Unified.Barcode> Column(int index);

        public abstract System.Collections.Generic.IList<Count.Capture.Unified.Coordinate2d> CoordinatesForBarcode(Barcode.Data.Unified.Barcode barcode);
    }
}
