using System;

namespace Evsanix.DataCapture.Barcode.Data.Unified
{
    /// <summary>
    /// Checksums a symbology may be checked with; None or a set of flags, converted flag by flag.
    /// </summary>
    [Flags]
    public enum Checksum
    {
        None = 0,
        Mod10 = 1,
        Mod11 = 2,
        Mod47 = 4,
        Mod103 = 8,
        Mod10AndMod10 = 16,
        Mod10AndMod11 = 32,
        Mod43 = 64,
        Mod16 = 128
    }
}
