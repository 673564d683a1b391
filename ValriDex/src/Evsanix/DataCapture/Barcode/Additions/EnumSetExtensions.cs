/*
 * Converts barcode setting flags between .NET flag values and Java enum collections. Each
 * direction walks a fixed list of known flags, testing one at a time and adding or or-ing its
 * counterpart. Presets only go one way and come back as a managed list, while composite types and
 * checksums go both ways through java.util.EnumSet. Flags not in a method's list are dropped
 * silently, so a new flag needs a line in both directions.
 */
using System.Collections.Generic;
using Java.Util;
using Evsanix.DataCapture.Barcode.Data;

namespace Evsanix.DataCapture.Barcode.Additions
{
    /// <summary>
    /// The settings take presets, composite types and checksums as .NET flags; Java takes them as a set
    /// of its enum constants, one constant per flag that is set.
    /// </summary>
    internal static class EnumSetExtensions
    {
        /// <summary>
        /// Returns a List, not an EnumSet. Order follows the checks, so Healthcare | Retail gives
        /// [Healthcare, Retail], and no flags gives an empty list.
        /// </summary>
        public static ICollection<CapturePresetInternal> GetEnumSet(this CapturePreset presets)
        {
            var set = new List<CapturePresetInternal>();
            if (presets.HasFlag(CapturePreset.Healthcare)) set.Add(CapturePresetInternal.Healthcare);
            if (presets.HasFlag(CapturePreset.Logistics)) set.Add(CapturePresetInternal.Logistics);
            if (presets.HasFlag(CapturePreset.Manufacturing)) set.Add(CapturePresetInternal.Manufacturing);
            if (presets.HasFlag(CapturePreset.Retail)) set.Add(CapturePresetInternal.Retail);
            if (presets.HasFlag(CapturePreset.Transport)) set.Add(CapturePresetInternal.Transport);
            return set;
        }

        public static EnumSet GetEnumSet(this CompositeType types)
        {
            // NoneOf with the enum's Java class gives an empty set typed to that enum, ready for
            // Add.
            var set = EnumSet.NoneOf(Java.Lang.Class.FromType(typeof(CompositeTypeInternal)));
            if (types.HasFlag(CompositeType.A)) set.Add(CompositeTypeInternal.A);
            if (types.HasFlag(CompositeType.B)) set.Add(CompositeTypeInternal.B);
            if (types.HasFlag(CompositeType.C)) set.Add(CompositeTypeInternal.C);
            return set;
        }

        /// <summary>
        /// Inverse of the composite GetEnumSet: a set holding A and C yields CompositeType.A |
        /// CompositeType.C, and an empty set yields the zero value.
        /// </summary>
        public static CompositeType GetCompositeType(this EnumSet set)
        {
            var types = (CompositeType)0;
            if (set.Contains(CompositeTypeInternal.A)) types |= CompositeType.A;
            if (set.Contains(CompositeTypeInternal.B)) types |= CompositeType.B;
            if (set.Contains(CompositeTypeInternal.C)) types |= CompositeType.C;
            return types;
        }

        /// <summary>
        /// Same pattern as composite types, with eight checksum flags; Mod10 | Mod43 becomes a set
        /// of those two constants.
        /// </summary>
        public static EnumSet GetEnumSet(this Checksum checksums)
        {
            var set = EnumSet.NoneOf(Java.Lang.Class.FromType(typeof(ChecksumInternal)));
            if (checksums.HasFlag(Checksum.Mod10)) set.Add(ChecksumInternal.Mod10);
            if (checksums.HasFlag(Checksum.Mod11)) set.Add(ChecksumInternal.Mod11);
            if (checksums.HasFlag(Checksum.Mod16)) set.Add(ChecksumInternal.Mod16);
            if (checksums.HasFlag(Checksum.Mod43)) set.Add(ChecksumInternal.Mod43);
            if (checksums.HasFlag(Checksum.Mod47)) set.Add(ChecksumInternal.Mod47);
            if (checksums.HasFlag(Checksum.Mod103)) set.Add(ChecksumInternal.Mod103);
            if (checksums.HasFlag(Checksum.Mod10AndMod10)) set.Add(ChecksumInternal.Mod10AndMod10);
            if (checksums.HasFlag(Checksum.Mod10AndMod11)) set.Add(ChecksumInternal.Mod10AndMod11);
            return set;
        }

        public static Checksum GetChecksum(this EnumSet set)
        {
            // Starts from zero, so a set with none of the listed constants returns no checksum
            // flags.
            var checksums = (Checksum)0;
            if (set.Contains(ChecksumInternal.Mod10)) checksums |= Checksum.Mod10;
            if (set.Contains(ChecksumInternal.Mod11)) checksums |= Checksum.Mod11;
            if (set.Contains(ChecksumInternal.Mod16)) checksums |= Checksum.Mod16;
            if (set.Contains(ChecksumInternal.Mod43)) checksums |= Checksum.Mod43;
            if (set.Contains(ChecksumInternal.Mod47)) checksums |= Checksum.Mod47;
            if (set.Contains(ChecksumInternal.Mod103)) checksums |= Checksum.Mod103;
            if (set.Contains(ChecksumInternal.Mod10AndMod10)) checksums |= Checksum.Mod10AndMod10;
            if (set.Contains(ChecksumInternal.Mod10AndMod11)) checksums |= Checksum.Mod10AndMod11;
            return checksums;
        }
    }
}
