using System;
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;
using Evsanix.DataCapture.Barcode.Capture.Unified;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Barcode.Spark.Capture.Unified.Shared;
using Evsanix.DataCapture.Barcode.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Area.Unified;
using Evsanix.DataCapture.Core.Source.Unified;

namespace Evsanix.DataCapture.Barcode.Spark.Capture.Unified
{
    /// <summary>
    /// The settings used by the <see cref="SparkScan"/>. You should generally keep one instance of
    /// this settings.
    /// </summary>
    public class SparkScanSettings
    {
        /// <summary>
        /// Settable factory. Both constructors read it, so replace it before creating any settings.
        /// </summary>
        internal static SparkScanSettingsFactory Factory { get; set; } = new SparkScanSettingsFactory();

        /// <summary>
        /// Checks if SDK is properly integrated and if SparkScanSettings is supported on its current platform.
        /// </summary>
        public static bool IsSupported => Factory.IsSupported;

        /// <summary>
        /// Initialize a new SparkScanSettings using default options.
        /// </summary>
        public SparkScanSettings()
        {
            // Checked up front so that an unsupported platform fails at construction and never
            // leaves a null implementation.
            if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();

            implementation = Factory.Create();
        }

        /// <summary>
        /// Initialize a new SparkScanSettings using given Capture Preset.
        /// </summary>
        /// <param name="capturePresets">Capture Preset representing preferred settings</param>
        public SparkScanSettings(
            CapturePreset capturePresets)
        {
            if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();

            implementation = Factory.Create(capturePresets);
        }

        private readonly SparkScanSettingsAbstract implementation;

        internal SparkScanSettingsAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();

        /// <summary>
        /// Returns the settings for the given symbology from the implementation.
        /// </summary>
        public SymbologySettings GetSymbologySettings(Symbology symbology) =>
            Current.GetSymbologySettings(symbology);

        /// <summary>
        /// Sets a property on the native object by converting value to its native representation.
        /// Use SDK usually provides access to all modifiable object from SDK so use this function
        /// carefully by yourself and be sure that you concern why it is needed and you cannot achieve the result
        /// by other API functions.
        /// </summary>
        /// <param name="name">name of a mutable property to be changed</param>
        /// <param name="value">new value</param>
        public void SetProperty(string name, object value) => Current.SetProperty(name, value);

        /// <summary>
        /// Obtains a property from the native object converting it to each delivered platform type.
        /// Use SDK usually provides access to all modifiable object from SDK so use this function
        /// carefully by yourself and be sure that you concern why it is needed and you cannot achieve the result
        /// by other API functions.
        /// </summary>
        /// <param name="name">name of a property to be obtained</param>
        public object GetProperty(string name) => Current.GetProperty(name);

        /// <summary>
        /// Obtains a property from the native object converting it to each delivered platform type.
        /// Use SDK usually provides access to all modifiable object from SDK so use this function
        /// carefully by yourself and be sure that you concern why it is needed and you cannot achieve the result
        /// by other API functions.
        /// </summary>
        /// <param name="name">name of a property to be obtained</param>
        /// <typeparam name="T">type of returned value</typeparam>
        public T GetProperty<T>(string name) => Current.GetProperty<T>(name);

        /// <summary>
        /// Non-throwing version of GetProperty&lt;T&gt;. The result is in the out value, and the
        /// return says whether it was found.
        /// </summary>
        public bool TryGetProperty<T>(string name, out T result) => Current.TryGetProperty<T>(name, out result);

        /// <summary>
        /// Time window during which the same code is not reported again.
        /// </summary>
        public TimeSpan CodeDuplicateFilter
        {
            get => Current.CodeDuplicateFilter;
            set => Current.CodeDuplicateFilter = value;
        }
        public ICollection<Symbology> EnabledSymbologies => Current.EnabledSymbologies;
        /// <summary>
        /// Turns a single symbology on or off without touching the others.
        /// </summary>
        public void EnableSymbology(Symbology symbology, bool enabled) => Current.EnableSymbology(symbology, enabled);
        /// <summary>
        /// Enables every symbology in the given collection.
        /// </summary>
        public void EnableSymbologies(ICollection<Symbology> symbologies) => Current.EnableSymbologies(symbologies);

        /// <summary>
        /// Restricts which detected codes in the frame are taken.
        /// </summary>
        public ILocationSelection LocationSelection
        {
            get => Current.LocationSelection;
            set => Current.LocationSelection = value;
        }

        [System.Obsolete("This property is deprecated.")]
        public bool SingleBarcodeAutoDetection
        {
            get => Current.SingleBarcodeAutoDetection;
            set => Current.SingleBarcodeAutoDetection = value;
        }

        /// <summary>
        /// Battery-saving mode for scanning.
        /// </summary>
        public BatterySavingMode BatterySaving
        {
            get => Current.BatterySaving;
            set => Current.BatterySaving = value;
        }

        /// <summary>
        /// Scan intention used by the engine when choosing which codes to report.
        /// </summary>
        public ScanIntention ScanIntention
        {
            get => Current.ScanIntention;
            set => Current.ScanIntention = value;
        }
    }
}
