/*
 * Creates the Android target implementation from data and quantity. creator is always assigned
 * here, so IsSupported is true and Create never returns null.
 */
using System;
using Evsanix.DataCapture.Barcode.Count.Capture.List.Unified.Implementation;

namespace Evsanix.DataCapture.Barcode.Count.Capture.List.Unified.Shared
{
    internal class TargetBarcodeFactory
    {
        private static readonly Func<string, int, TargetBarcodeAbstract> creator =
            (data, quantity) => new TargetBarcodeImplementation(data, quantity);

        public virtual bool IsSupported => creator != null;

        public virtual TargetBarcodeAbstract Create(string data, int quantity) => creator?.Invoke(data, quantity);
    }
}
