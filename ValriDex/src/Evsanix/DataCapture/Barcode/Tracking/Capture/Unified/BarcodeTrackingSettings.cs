/*
 * Lets shared code create tracking settings and choose symbologies and named properties. Every
 * member forwards to a platform settings object made by Factory. Both Create overloads check
 * IsSupported before they touch Factory. Property names and the symbology collection are
 * null-checked here, while values and single symbologies pass through unchanged.
 * BarcodeTrackingImplementation reads Current to get the native settings when a mode is built.
 */
using System;
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Capture.Unified;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Barcode.Tracking.Capture.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture.Unified
{
    /// <summary>
    /// Shared-code facade over a platform tracking settings object; every member forwards to
    /// Current.
    /// </summary>
    public class BarcodeTrackingSettings
    {
        internal static BarcodeTrackingSettingsFactory Factory { get; set; } = new BarcodeTrackingSettingsFactory();

        public static bool IsSupported => Factory.IsSupported;

        private readonly BarcodeTrackingSettingsAbstract implementation;

        /// <summary>
        /// Unlike BarcodeTrackingSession, this constructor does no null check. A null
        /// implementation is noticed only when Current is read, and Current then throws.
        /// </summary>
        internal BarcodeTrackingSettings(BarcodeTrackingSettingsAbstract implementation)
        {
            this.implementation = implementation;
        }

        public static BarcodeTrackingSettings Create()
        {
            if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();
            return new BarcodeTrackingSettings(Factory.Create());
        }

#pragma warning disable CS0618
        [Obsolete("Setting a scenario is no longer recommended, use Create() instead.")]
        public static BarcodeTrackingSettings Create(BarcodeTrackingScenario scenario)
        {
            if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();
            return new BarcodeTrackingSettings(Factory.Create(scenario));
        }
#pragma warning restore CS0618

        /// <summary>
        /// The symbology goes through unchecked. What an unknown value yields is decided by the
        /// platform settings.
        /// </summary>
        public SymbologySettings GetSymbologySettings(Symbology symbology) => Current.GetSymbologySettings(symbology);

        public ICollection<Symbology> EnabledSymbologies => Current.EnabledSymbologies;

        public void EnableSymbologies(ICollection<Symbology> symbologies) => Current.EnableSymbologies(ArgumentValidation.RequireNotNull(symbologies, nameof(symbologies)));

        public void EnableSymbology(Symbology symbology, bool enabled) => Current.EnableSymbology(symbology, enabled);

        public void SetProperty(string name, object value) => Current.SetProperty(ArgumentValidation.RequireNotNull(name, nameof(name)), value);

        public object GetProperty(string name) => Current.GetProperty(ArgumentValidation.RequireNotNull(name, nameof(name)));

        public T GetProperty<T>(string name) => Current.GetProperty<T>(ArgumentValidation.RequireNotNull(name, nameof(name)));

        /// <summary>
        /// Only the name is validated here. Whether result is set, and what is returned for a
        /// missing or wrongly typed property, comes from the platform object.
        /// </summary>
        public bool TryGetProperty<T>(string name, out T result) => Current.TryGetProperty(ArgumentValidation.RequireNotNull(name, nameof(name)), out result);

        internal BarcodeTrackingSettingsAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
