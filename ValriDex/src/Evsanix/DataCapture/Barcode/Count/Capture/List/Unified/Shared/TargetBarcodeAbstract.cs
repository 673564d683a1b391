namespace Evsanix.DataCapture.Barcode.Count.Capture.List.Unified.Shared
{
    /// <summary>
    /// Platform contract behind the shared target barcode.
    /// </summary>
    internal abstract class TargetBarcodeAbstract
    {
        public abstract string Data { get; }

        public abstract int Quantity { get; }
    }
}
