/*
 * Maps the unified filter settings onto a platform BarcodeFilterSettings. Strings and booleans
 * pass straight through, while symbology collections and dictionary keys are converted with
 * FromNative on read and ToNative on write.
 */
using System.Collections.Generic;
using System.Linq;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Barcode.Filter.Capture.Unified.Shared;
using Evsanix.DataCapture.Barcode.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Filter.Capture.Unified.Implementation
{
    internal class BarcodeFilterSettingsImplementation : BarcodeFilterSettingsAbstract
    {
        public Evsanix.DataCapture.Barcode.Filter.Capture.BarcodeFilterSettings PlatformImpl { get; private set; }

        public BarcodeFilterSettingsImplementation(Evsanix.DataCapture.Barcode.Filter.Capture.BarcodeFilterSettings nativeInstance)
        {
            PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, nameof(nativeInstance));
        }

        public override ICollection<Symbology> ExcludedSymbologies
        {
            // Returns a new list, so editing it leaves the platform settings unchanged.
            get => PlatformImpl.ExcludedSymbologies.Select(nativeSymbology => nativeSymbology.FromNative()).ToList();
            // A null value makes Select throw ArgumentNullException before anything is written.
            set => PlatformImpl.ExcludedSymbologies = value.Select(symbology => symbology.ToNative()).ToList();
        }

        public override string ExcludedCodesRegex
        {
            get => PlatformImpl.ExcludedCodesRegex;
            set => PlatformImpl.ExcludedCodesRegex = value;
        }

        public override IDictionary<Symbology, ICollection<short>> ExcludedSymbolCounts
        {
            get
            {
                // Keys are converted into a new dictionary, but each value collection is the
                // platform's own object, cast to ICollection<short>. ToDictionary throws if two
                // native keys convert to the same unified symbology.
                return PlatformImpl.ExcludedSymbolCounts
                    .ToDictionary(i => i.Key.FromNative(), i => (ICollection<short>) i.Value);
            }
            set
            {
                var convertedValues = new Dictionary<Evsanix.DataCapture.Barcode.Data.Symbology, ICollection<short>>();

                foreach (var pair in value)
                {
                    // Inner collections are passed on without copying. Add throws if two keys
                    // convert to the same native symbology, and the platform is only updated after
                    // every pair succeeds.
                    convertedValues.Add(pair.Key.ToNative(), pair.Value);
                }

                PlatformImpl.ExcludedSymbolCounts = convertedValues;
            }
        }

        public override bool ExcludeEan13
        {
            get => PlatformImpl.ExcludeEan13;
            set => PlatformImpl.ExcludeEan13 = value;
        }

        public override bool ExcludeUpca
        {
            get => PlatformImpl.ExcludeUpca;
            set => PlatformImpl.ExcludeUpca = value;
        }
    }
}
