/*
 * Public capture settings that forward symbology, duplicate-filter, auto-detection and
 * selection-type options to an implementation from a settable static factory. Both constructors,
 * the second of which also passes a capture preset, assign a tap selection as the default
 * selection type when an implementation exists. The Create overloads check IsSupported first. A
 * string-keyed property bag is also forwarded, with every name required to be non-null and values
 * passed unchanged, including null.
 */
using System;
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Capture.Unified;
using Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Shared;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Unified
{
    public class BarcodeSelectionSettings
    {
        internal static BarcodeSelectionSettingsFactory Factory { get; set; }
            = new BarcodeSelectionSettingsFactory();

        private readonly BarcodeSelectionSettingsAbstract implementation;

        public static bool IsSupported => Factory.IsSupported;

        internal BarcodeSelectionSettings()
        {
            implementation = Factory.Create(this);
            if (implementation != null) {
                // BarcodeSelectionTapSelection.Create throws when tap selection is unsupported, so
                // settings construction then fails even if the settings factory itself is
                // supported.
                SelectionType = BarcodeSelectionTapSelection.Create();
            }
        }

        internal BarcodeSelectionSettings(CapturePreset capturePresets)
        {
            implementation = Factory.Create(this, capturePresets);
            if (implementation != null) {
                SelectionType = BarcodeSelectionTapSelection.Create();
            }
        }

        public static BarcodeSelectionSettings Create()
        {
            if (!IsSupported) {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }
            return new BarcodeSelectionSettings();
        }

        public static BarcodeSelectionSettings Create(CapturePreset capturePresets)
        {
            if (!IsSupported) {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }
            return new BarcodeSelectionSettings(capturePresets);
        }

        public SymbologySettings GetSymbologySettings(Symbology symbology) =>
            Current.GetSymbologySettings(symbology);

        /// <summary>
        /// The time span is passed to the implementation as is; this wrapper applies no range
        /// check.
        /// </summary>
        public TimeSpan CodeDuplicateFilter
        {
            get => Current.CodeDuplicateFilter;
            set => Current.CodeDuplicateFilter = value;
        }

        /// <summary>
        /// Returns the implementation's collection directly. Use EnableSymbologies or
        /// EnableSymbology to change symbologies.
        /// </summary>
        public ICollection<Symbology> EnabledSymbologies => Current.EnabledSymbologies;

        public void EnableSymbologies(ICollection<Symbology> symbologies) => Current.EnableSymbologies(symbologies);

        public void EnableSymbology(Symbology symbology, bool enabled) => Current.EnableSymbology(symbology, enabled);

        public bool SingleBarcodeAutoDetection
        {
            get => Current.SingleBarcodeAutoDetection;
            set => Current.SingleBarcodeAutoDetection = value;
        }

        public IBarcodeSelectionType SelectionType
        {
            get => Current.SelectionType;
            set
            {
                // The IsSupported check and RequireNotNull both run before the value is forwarded,
                // so the selection type can be replaced but never set to null.
                if (!IsSupported) {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }
                Current.SelectionType = ArgumentValidation.RequireNotNull(value);
            }
        }

        /// <summary>
        /// Only the name is required to be non-null; value reaches the implementation unchanged,
        /// even when it is null.
        /// </summary>
        public void SetProperty(string name, object value) =>
            Current.SetProperty(ArgumentValidation.RequireNotNull(name), value);

        public object GetProperty(string name) =>
            Current.GetProperty(ArgumentValidation.RequireNotNull(name));

        public T GetProperty<T>(string name) =>
            Current.GetProperty<T>(ArgumentValidation.RequireNotNull(name));

        /// <summary>
        /// The out result is whatever the implementation assigns; this wrapper adds only the
        /// non-null check on name.
        /// </summary>
        public bool TryGetProperty<T>(string name, out T result) =>
            Current.TryGetProperty(ArgumentValidation.RequireNotNull(name), out result);

        internal BarcodeSelectionSettingsAbstract Current => implementation ??
            throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
