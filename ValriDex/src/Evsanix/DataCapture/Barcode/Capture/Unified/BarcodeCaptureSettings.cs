using System;
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Barcode.Capture.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Area.Unified;
using Evsanix.DataCapture.Core.Source.Unified;

namespace Evsanix.DataCapture.Barcode.Capture.Unified
{
    /// <summary>
    /// Shared-code facade over a platform settings object. Every member forwards to Current, so
    /// value ranges and defaults come from the platform implementation.
    /// </summary>
    public class BarcodeCaptureSettings
    {
        /// <summary>
        /// Settable so the platform layer can swap the factory. IsSupported and both Create
        /// overloads read whichever factory is set at call time.
        /// </summary>
        internal static BarcodeCaptureSettingsFactory Factory { get; set; } =
            new BarcodeCaptureSettingsFactory();

        public static bool IsSupported => Factory.IsSupported;

        /// <summary>
        /// Throws rather than returning null when the active factory reports no support, so callers
        /// never get a settings object without an implementation.
        /// </summary>
        public static BarcodeCaptureSettings Create()
        {
            if (!IsSupported)
            {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }

            return new BarcodeCaptureSettings();
        }

        /// <summary>
        /// Same support check as Create(). The preset is handed unchanged to the factory.
        /// </summary>
        public static BarcodeCaptureSettings Create(CapturePreset capturePresets)
        {
            if (!IsSupported)
            {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }

            return new BarcodeCaptureSettings(capturePresets);
        }

        /// <summary>
        /// Assigned once in a constructor, so each wrapper owns exactly one platform settings
        /// object for its lifetime.
        /// </summary>
        private readonly BarcodeCaptureSettingsAbstract implementation;

        internal BarcodeCaptureSettings()
        {
            implementation = Factory.Create();
        }

        internal BarcodeCaptureSettings(CapturePreset capturePresets)
        {
            implementation = Factory.Create(capturePresets);
        }

        /// <summary>
        ///   Gets the settings for the symbology with the given type.
        /// </summary>
        /// <returns>The settings for the symbology.</returns>
        public SymbologySettings GetSymbologySettings(Symbology symbology)
        {
            return Current.GetSymbologySettings(symbology);
        }

        /// <summary>
        ///   Sets a capture setting exposed by a Evsanix Barcode Capture supplement.
        /// </summary>
        /// <param name="name">Name of the property.</param>
        /// <param name="value">Value of the property.</param>
        public void SetProperty(string name, object value)
        {
            // Only the name is checked for null. A null value is forwarded as is to the platform
            // settings.
            Current.SetProperty(ArgumentValidation.RequireNotNull(name, nameof(name)), value);
        }

        /// <summary>
        ///   Gets a capture setting exposed by a Evsanix Barcode Capture supplement.
        /// </summary>
        /// <param name="name">Name of the property.</param>
        public object GetProperty(string name)
        {
            return Current.GetProperty(ArgumentValidation.RequireNotNull(name, nameof(name)));
        }

        /// <summary>
        ///   Gets a capture setting exposed by a Evsanix Barcode Capture supplement.
        /// </summary>
        /// <param name="name">Name of the property.</param>
        public T GetProperty<T>(string name)
        {
            return Current.GetProperty<T>(ArgumentValidation.RequireNotNull(name, nameof(name)));
        }

        /// <summary>
        ///   Tries to get a capture setting exposed by a Evsanix Barcode Capture supplement.
        /// </summary>
        /// <param name="name">Name of the property.</param>
        /// <param name="result">Value of the property.</param>
        public bool TryGetProperty<T>(string name, out T result)
        {
            // A null name throws instead of returning false. Only a failed lookup is reported
            // through the return value.
            return Current.TryGetProperty(ArgumentValidation.RequireNotNull(name, nameof(name)), out result);
        }

        /// <summary>
        ///   Define for how long the capture should not return the same code repeatedly.
        /// </summary>
        public TimeSpan CodeDuplicateFilter
        {
            get => Current.CodeDuplicateFilter;
            set => Current.CodeDuplicateFilter = value;
        }

        public ICollection<Symbology> EnabledSymbologies => Current.EnabledSymbologies;

        /// <summary>
        ///   Enable or disable the given symbology.
        /// </summary>
        public void EnableSymbology(Symbology symbology, bool enabled)
        {
            Current.EnableSymbology(symbology, enabled);
        }

        /// <summary>
        ///   Enable the given symbologies.
        /// </summary>
        public void EnableSymbologies(ICollection<Symbology> symbologies)
        {
            Current.EnableSymbologies(symbologies);
        }

        /// <summary>
        ///   Enable symbologies with the given compositeTypes.
        /// </summary>
        public void EnableSymbologies(CompositeType compositeTypes)
        {
            Current.EnableSymbologies(compositeTypes);
        }

        /// <summary>
        ///  Specify the enabled compositeTypes.
        /// </summary>
        /// <see cref="Symbology"/>
        public CompositeType EnabledCompositeTypes {
            get => Current.EnabledCompositeTypes;
            set => Current.EnabledCompositeTypes = value;
        }

        /// <summary>
        ///   Define the location in the view where barcodes need to be in order 
        ///   to be actually recognized.
        /// </summary>
        public ILocationSelection LocationSelection
        {
            get => Current.LocationSelection;
            set => Current.LocationSelection = value;
        }

        /// <summary>
        ///   Set the battery saving mode.
        /// </summary>
        [Obsolete("This property is deprecated. Use the BatterySaving property instead.")]
        public BatterySavingMode BatterySavingMode 
        {
            // Forwards to its own platform member rather than through BatterySaving.
            get => Current.BatterySavingMode;
            set => Current.BatterySavingMode = value;
        }

        /// <summary>
        ///   Set the battery saving mode.
        /// </summary>
        public BatterySavingMode BatterySaving
        {
            get => Current.BatterySaving;
            set => Current.BatterySaving = value;
        }

        /// <summary>
        ///   Describe the intention of the scanner
        /// </summary>
        /// <see cref="ScanIntention"/>
        public ScanIntention ScanIntention
        {
            get => Current.ScanIntention;
            set => Current.ScanIntention = value;
        }

        /// <summary>
        /// Gives every forwarding member the same exception when no implementation exists, instead
        /// of a NullReferenceException at the call.
        /// </summary>
        internal BarcodeCaptureSettingsAbstract Current =>
			implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
