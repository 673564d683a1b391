using System;

namespace Evsanix.DataCapture.Barcode.Data.Unified
{
    /// <summary>
    /// Presets of settings for a field of use, as flags; converted flag by flag.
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
