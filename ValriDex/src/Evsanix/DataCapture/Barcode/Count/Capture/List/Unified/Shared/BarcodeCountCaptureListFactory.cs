/*
 * Produces the Android capture list implementation for shared code. creator is always assigned
 * here, so IsSupported is true. Create always builds a new BarcodeCountCaptureListImplementation
 * from the listener, targets and list.
 */
using System;
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Count.Capture.List.Unified.Implementation;

namespace Evsanix.DataCapture.Barcode.Count.Capture.List.Unified.Shared
{
    internal class BarcodeCountCaptureListFactory
    {
        private static readonly Func<IBarcodeCountCaptureListListener, IList<TargetBarcode>, BarcodeCountCaptureList, BarcodeCountCaptureListAbstract> creator =
            (listener, targetBarcodes, captureList) => new BarcodeCountCaptureListImplementation(listener, targetBarcodes, captureList);

        /// <summary>
        /// The members are virtual so a subclass can report support or build lists in a different
        /// way.
        /// </summary>
        public virtual bool IsSupported => creator != null;

        public virtual BarcodeCountCaptureListAbstract Create(IBarcodeCountCaptureListListener listener, IList<TargetBarcode> targetBarcodes, BarcodeCountCaptureList captureList)
            => creator?.Invoke(listener, targetBarcodes, captureList);
    }
}
