using System.Collections.Generic;
using Java.Util;
using Evsanix.DataCapture.Barcode.Data;

namespace Evsanix.DataCapture.Barcode.Additions
{
    /// <summary>
    /// The settings take presets and composite types as .NET flags; Java takes them as a set
    /// of its enum constants, one constant per flag that is set.
    /// </summary>
    internal static class EnumSetExtensions
    {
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
            var set = EnumSet.NoneOf(Java.Lang.Class.FromType(typeof(CompositeTypeInternal)));
            if (types.HasFlag(CompositeType.A)) set.Add(CompositeTypeInternal.A);
            if (types.HasFlag(CompositeType.B)) set.Add(CompositeTypeInternal.B);
            if (types.HasFlag(CompositeType.C)) set.Add(CompositeTypeInternal.C);
            return set;
        }

        public static CompositeType GetCompositeType(this EnumSet set)
        {
            var types = (CompositeType)0;
            if (set.Contains(CompositeTypeInternal.A)) types |= CompositeType.A;
            if (set.Contains(CompositeTypeInternal.B)) types |= CompositeType.B;
            if (set.Contains(CompositeTypeInternal.C)) types |= CompositeType.C;
            return types;
        }
    }
}
