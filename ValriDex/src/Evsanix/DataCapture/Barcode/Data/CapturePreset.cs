using System;

namespace Evsanix.DataCapture.Barcode.Data
{
    /// <summary>
    /// Flags form of the Java presets bound by CapturePresetInternal; GetEnumSet turns a
    /// combination into the set the native constructors take.
    /// </summary>
    [Flags]
    public enum CapturePreset
    {
        Transport = 1,
        Logistics = 2,
        Retail = 4,
        Healthcare = 8,
        Manufacturing = 16
    }
}
