/*
 * Holds one platform BarcodeCaptureSettings in PlatformImpl and exposes it through the shared
 * BarcodeCaptureSettingsAbstract surface; the constructor creates it either with defaults or from
 * a capture preset. Shared enums cross through ToNative and FromNative, and symbology settings
 * come back wrapped in a new shared object. Location selections cross by lookup in
 * DependencyRegistry rather than by conversion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Evsanix.DataCapture.Barcode.Capture.Unified.Shared;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Barcode.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Area.Unified;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using BatterySavingMode = Evsanix.DataCapture.Core.Source.Unified.BatterySavingMode;
using ScanIntention = Evsanix.DataCapture.Core.Source.Unified.ScanIntention;

namespace Evsanix.DataCapture.Barcode.Capture.Unified.Implementation
{
    /// <summary>
    /// Shared settings backed by the native BarcodeCaptureSettings that BarcodeCapture is created
    /// with; every member converts and forwards.
    /// </summary>
    internal class BarcodeCaptureSettingsImplementation : BarcodeCaptureSettingsAbstract
    {
        /// <summary>
        /// Set only in the constructors, so every member reads and writes the same native settings
        /// object for the lifetime of this instance.
        /// </summary>
        public Barcode.Capture.BarcodeCaptureSettings PlatformImpl { get; private set; }

        public BarcodeCaptureSettingsImplementation()
        {
            PlatformImpl = Barcode.Capture.BarcodeCaptureSettings.Create();
        }

        public BarcodeCaptureSettingsImplementation(CapturePreset capturePresets)
        {
            // The preset is converted to its native form before the native settings are created
            // from it.
            PlatformImpl = Barcode.Capture.BarcodeCaptureSettings.Create(capturePresets.ToNative());
        }

        public override SymbologySettings GetSymbologySettings(Symbology symbology)
        {
            // Builds a new pair of wrappers on every call, so two calls for one symbology give two
            // distinct managed objects.
            return new SymbologySettings(new SymbologySettingsImplementation(PlatformImpl.GetSymbologySettings(symbology.ToNative())));
        }

        /// <summary>
        /// Named properties pass through untouched, with no conversion of the name or the value.
        /// </summary>
        public override void SetProperty(string name, object value) => PlatformImpl.SetProperty(name, value);

        public override object GetProperty(string name) => PlatformImpl.GetProperty(name);

        public override T GetProperty<T>(string name) => PlatformImpl.GetProperty<T>(name);

        public override bool TryGetProperty<T>(string name, out T result) => PlatformImpl.TryGetProperty(name, out result);

        public override TimeSpan CodeDuplicateFilter
        {
            // Both sides use TimeSpan, so no conversion is needed.
            get => PlatformImpl.CodeDuplicateFilter;
            set => PlatformImpl.CodeDuplicateFilter = value;
        }

        /// <summary>
        /// A converted copy; enable symbologies through the methods below.
        /// </summary>
        public override ICollection<Symbology> EnabledSymbologies => PlatformImpl.EnabledSymbologies.Select(nativeSymbology => nativeSymbology.FromNative()).ToList();

        public override void EnableSymbology(Symbology symbology, bool enabled)
        {
            PlatformImpl.EnableSymbology(symbology.ToNative(), enabled);
        }

        public override void EnableSymbologies(ICollection<Symbology> symbologies)
        {
            // ToList converts the whole collection up front and hands the native side a concrete
            // list.
            PlatformImpl.EnableSymbologies(symbologies.Select(symbology => symbology.ToNative()).ToList());
        }

        public override void EnableSymbologies(CompositeType compositeTypes)
        {
            // Composite types are passed as one converted value, not as a collection.
            PlatformImpl.EnableSymbologies(compositeTypes.ToNative());
        }

        public override CompositeType EnabledCompositeTypes
        {
            get => PlatformImpl.EnabledCompositeTypes.FromNative();
            set => PlatformImpl.EnabledCompositeTypes = value.ToNative();
        }

        public override ILocationSelection LocationSelection
        {
            get
            {
                // Null when the native selection has no registered shared counterpart.
                DependencyRegistry<ILocationSelection>.TryGet(PlatformImpl.LocationSelection, out var current);
                return current;
            }
            set
            {
                // The setter looks up the native selection registered for the shared value, the
                // reverse of the getter, and like the getter it ignores whether TryGet succeeded.
                DependencyRegistry<Core.Area.ILocationSelection>.TryGet(value, out var current);
                PlatformImpl.LocationSelection = current;
            }
        }

#pragma warning disable CS0618
        /// <summary>
        /// CS0618 is the obsolete-member warning; it is silenced only around this property, which
        /// forwards to the native BatterySavingMode.
        /// </summary>
        public override BatterySavingMode BatterySavingMode
        {
            get => PlatformImpl.BatterySavingMode.FromNative();
            set => PlatformImpl.BatterySavingMode = value.ToNative();
        }
#pragma warning restore CS0618

        /// <summary>
        /// Forwards to the separate native BatterySaving property, with the same conversions as
        /// BatterySavingMode.
        /// </summary>
        public override BatterySavingMode BatterySaving
        {
            get => PlatformImpl.BatterySaving.FromNative();
            set => PlatformImpl.BatterySaving = value.ToNative();
        }

        public override ScanIntention ScanIntention
        {
            get => PlatformImpl.ScanIntention.FromNative();
            set => PlatformImpl.ScanIntention = value.ToNative();
        }
    }
}
