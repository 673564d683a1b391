/*
 * Reports filter support. The constructor sets IsSupported to true, and subclasses may override
 * it.
 */
namespace Evsanix.DataCapture.Barcode.Filter.Capture.Unified.Shared
{
    internal class BarcodeFilterSettingsFactory
    {
        public BarcodeFilterSettingsFactory()
        {
            IsSupported = true;
        }
        
        public virtual bool IsSupported { get; private set; }
    }
}
