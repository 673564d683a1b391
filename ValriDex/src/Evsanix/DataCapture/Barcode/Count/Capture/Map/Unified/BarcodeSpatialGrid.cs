/*
 * Public grid wrapper that answers layout queries, such as the row and column counts, the barcode
 * at a cell, whole rows or columns, and the cells where a barcode appears, by forwarding each call
 * to a required implementation object. It is only built internally around an existing
 * implementation.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Common.Unified;
using Evsanix.DataCapture.Barcode.Count.Capture.Map.Unified.Shared;

namespace Evsanix.DataCapture.Barcode.Count.Capture.Map.Unified
{
    public class BarcodeSpatialGrid
    {
        private readonly BarcodeSpatialGridAbstract implementation;

        internal BarcodeSpatialGrid(BarcodeSpatialGridAbstract implementation)
        {
            this.implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
        }

        /// <summary>
        /// True unconditionally because the grid has no factory; instances come only from the
        /// internal constructor.
        /// </summary>
        public static bool IsSupported => true;

        public int Rows() => Current.Rows();

        public int Columns() => Current.Columns();

        public Barcode.Data.Unified.Barcode BarcodeAt(int row, int column) => Current.BarcodeAt(row, column);

        public IList<Barcode.Data.Unified.Barcode> Row(int index) => Current.Row(index);

        public IList<Barcode.Data.Unified.Barcode> Column(int index) => Current.Column(index);

        /// <summary>
        /// Returns a list of coordinates rather than a single cell.
        /// </summary>
        public IList<Count.Capture.Unified.Coordinate2d> CoordinatesForBarcode(Barcode.Data.Unified.Barcode barcode) =>
            Current.CoordinatesForBarcode(barcode);

        internal BarcodeSpatialGridAbstract Current =>
            implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
