using System;

namespace Evsanix.DataCapture.Barcode.Data.Unified
{
    /// <summary>
    /// Composite code types, as flags; converted flag by flag.
    /// </summary>
    [Flags]
    public enum CompositeType
    {
        A = 1,
        B = 2,
        C = 4
    }
}
