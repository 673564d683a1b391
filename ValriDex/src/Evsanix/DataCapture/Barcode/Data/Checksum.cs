using System;

namespace Evsanix.DataCapture.Barcode.Data
{
    /// <summary>
    /// Flags form of the Java checksums bound by ChecksumInternal; GetEnumSet and GetChecksum
    /// convert it to and from the Java EnumSet of SymbologySettings.
    /// </summary>
    [Flags]
    public enum Checksum
    {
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
