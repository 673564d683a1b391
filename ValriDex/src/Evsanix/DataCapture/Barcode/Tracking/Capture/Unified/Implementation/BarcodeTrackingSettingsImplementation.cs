/*
 * Holds the native tracking settings and converts symbology values between shared and native forms
 * in both directions. Each constructor creates its native settings at once; the second maps a
 * shared scenario with ToNative. Symbology lists are copied into new lists on every read and
 * write. Property calls go straight to the native object with no checks of their own, relying on
 * the shared facade to validate names.
 */
using System.Collections.Generic;
using System.Linq;
using Evsanix.DataCapture.Barcode.Capture.Unified;
using Evsanix.DataCapture.Barcode.Capture.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Barcode.Tracking.Capture.Unified.Shared;
using Evsanix.DataCapture.Barcode.Unified.Implementation;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture.Unified.Implementation
{
    /// <summary>
    /// Shared tracking settings backed by the native BarcodeTrackingSettings the mode is created
    /// with.
    /// </summary>
    internal class BarcodeTrackingSettingsImplementation : BarcodeTrackingSettingsAbstract
    {
        public Barcode.Tracking.Capture.BarcodeTrackingSettings PlatformImpl { get; private set; }

        public BarcodeTrackingSettingsImplementation()
        {
            PlatformImpl = Barcode.Tracking.Capture.BarcodeTrackingSettings.Create();
        }

        public BarcodeTrackingSettingsImplementation(BarcodeTrackingScenario scenario)
        {
            PlatformImpl = Barcode.Tracking.Capture.BarcodeTrackingSettings.Create(scenario.ToNative());
        }

        public override SymbologySettings GetSymbologySettings(Symbology symbology)
        {
            // Each call builds a fresh shared SymbologySettings around the native settings for
            // that symbology, so two calls give two different wrappers.
            return new SymbologySettings(new SymbologySettingsImplementation(PlatformImpl.GetSymbologySettings(symbology.ToNative())));
        }

        /// <summary>
        /// Each read returns a new list, so adding to it enables nothing. EnableSymbologies must be
        /// called instead.
        /// </summary>
        public override ICollection<Symbology> EnabledSymbologies => PlatformImpl.EnabledSymbologies.Select(nativeSymbology => nativeSymbology.FromNative()).ToList();

        public override void EnableSymbologies(ICollection<Symbology> symbologies)
        {
            // The collection is converted eagerly with ToList before the native call. A null
            // collection would throw in Select, which the facade prevents by checking first.
            PlatformImpl.EnableSymbologies(symbologies.Select(symbology => symbology.ToNative()).ToList());
        }

        public override void EnableSymbology(Symbology symbology, bool enabled)
        {
            PlatformImpl.EnableSymbology(symbology.ToNative(), enabled);
        }

        public override void SetProperty(string name, object value) => PlatformImpl.SetProperty(name, value);

        public override object GetProperty(string name) => PlatformImpl.GetProperty(name);

        public override T GetProperty<T>(string name) => PlatformImpl.GetProperty<T>(name);

        public override bool TryGetProperty<T>(string name, out T result) => PlatformImpl.TryGetProperty(name, out result);
    }
}
