/*
 * Backs the unified grid with a platform grid, passing the counts straight through and converting
 * each platform barcode or coordinate into a newly created unified wrapper. Null platform barcodes
 * stay null, so empty cells remain visible to callers as null entries. Row and column results are
 * built with ToList, so each call returns a new list rather than the platform collection.
 */
using System.Linq;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Common.Unified;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Data.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Count.Capture.Map.Unified.Shared;

namespace Evsanix.DataCapture.Barcode.Count.Capture.Map.Unified.Implementation
{
    internal class BarcodeSpatialGridImplementation : BarcodeSpatialGridAbstract
    {
        public Barcode.Count.Capture.Map.BarcodeSpatialGrid PlatformImp { get; private set; }

        public BarcodeSpatialGridImplementation(Barcode.Count.Capture.Map.BarcodeSpatialGrid nativeInstance)
        {
            PlatformImp = ArgumentValidation.RequireNotNull(nativeInstance, nameof(nativeInstance));
        }

        public override int Rows() => PlatformImp.Rows();

        public override int Columns() => PlatformImp.Columns();

        /// <summary>
        /// Each call creates a new wrapper, so two calls for the same cell give different objects.
        /// </summary>
        public override Barcode.Data.Unified.Barcode BarcodeAt(int row, int column)
        {
            var barcode = PlatformImp.BarcodeAt(row, column);
            return barcode == null ? null : new Barcode.Data.Unified.Barcode(new BarcodeImplementation(barcode));
        }

        public override System.Collections.Generic.IList<Barcode.Data.Unified.Barcode> Row(int index)
        {
            // Select keeps positions, so index i in the result matches index i in the platform
            // row, including null holes.
            return PlatformImp.Row(index)
                              .Select(barcode => barcode == null 
                                                    ? null 
                                                    : new Barcode.Data.Unified.Barcode(new BarcodeImplementation(barcode)))
                              .ToList();
        }

        public override System.Collections.Generic.IList<Barcode.Data.Unified.Barcode> Column(int index)
        {
            return PlatformImp.Column(index)
                              .Select(barcode => barcode == null 
                                                    ? null 
                                                    : new Barcode.Data.Unified.Barcode(new BarcodeImplementation(barcode)))
                              .ToList();
        }

        public override System.Collections.Generic.IList<Count.Capture.Unified.Coordinate2d> CoordinatesForBarcode(Barcode.Data.Unified.Barcode barcode)
        {
            // The barcode's Current must be a BarcodeImplementation so its platform object can be
            // passed back; another implementation type makes the cast throw, and a null barcode
            // throws on the member access.
            return PlatformImp.CoordinatesForBarcode(((BarcodeImplementation) barcode.Current).PlatformImpl)
                              .Select(coordinate => new Count.Capture.Unified.Coordinate2d(new Count.Capture.Unified.Implementation.Coordinate2dImplementation(coordinate)))
                              .ToList();
        }
    }
}
