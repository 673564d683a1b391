/*
 * Defines the unified status item contract, a barcode paired with its status, and a factory that
 * builds the Implementation form through a delegate fixed in the static constructor.
 */
using Evsanix.DataCapture.Barcode.Count.UI.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified;
using System;

namespace Evsanix.DataCapture.Barcode.Count.UI.Unified.Shared
{
    internal abstract class BarcodeCountStatusItemAbstract
    {
        public abstract TrackedBarcode Barcode { get; }
        public abstract BarcodeCountStatus Status { get; }
    }

    internal class BarcodeCountStatusItemFactory
    {
        private static readonly Func<TrackedBarcode, BarcodeCountStatus, BarcodeCountStatusItemAbstract> creator;

        static BarcodeCountStatusItemFactory()
        {
            creator = (TrackedBarcode barcode, BarcodeCountStatus status) => 
            { 
                return new BarcodeCountStatusItemImplementation(barcode, status); };
        }

        /// <summary>
        /// The static constructor always assigns creator, so this is true once the type is
        /// initialized, and Create never returns null for lack of a delegate.
        /// </summary>
        public virtual bool IsSupported => creator != null;

        public virtual BarcodeCountStatusItemAbstract Create(TrackedBarcode barcode, BarcodeCountStatus status)
        {
            return creator?.Invoke(barcode, status);
        }
    }
}
