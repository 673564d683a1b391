using System;

namespace Evsanix.DataCapture.Barcode.Data
{
    /// <summary>
    /// Flags form of the composite types; GetEnumSet and GetCompositeType convert it to and from
    /// the Java EnumSet of BarcodeCaptureSettings.
    /// </summary>
    [Flags]
    public enum CompositeType
    {
        A = 1,
        B = 2,
        C = 4
    }
}
