/*
 * Public settings that mark barcodes for exclusion by symbology, by an excluded-codes regex
 * string, by symbol counts per symbology, and by two EAN-13 and UPC-A switches. Every property
 * reads and writes an implementation passed to the internal constructor, with no checks of its
 * own. There is no public constructor, so instances come only from inside the assembly.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Barcode.Filter.Capture.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Filter.Capture.Unified
{
    public class BarcodeFilterSettings
    {
        private readonly BarcodeFilterSettingsAbstract implementation;

        internal BarcodeFilterSettings(BarcodeFilterSettingsAbstract implementation)
        {
            this.implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
        }

        internal static BarcodeFilterSettingsFactory Factory { get; set; } = new BarcodeFilterSettingsFactory();
        public static bool IsSupported => Factory.IsSupported;

        /// <summary>
        /// With the shown implementation the getter returns a new list each time, so edits take
        /// effect only once the collection is assigned back.
        /// </summary>
        public ICollection<Symbology> ExcludedSymbologies
        {
            get => Current.ExcludedSymbologies;
            set => Current.ExcludedSymbologies = value;
        }

        public string ExcludedCodesRegex
        {
            get => Current.ExcludedCodesRegex;
            set => Current.ExcludedCodesRegex = value;
        }

        public IDictionary<Symbology, ICollection<short>> ExcludedSymbolCounts
        {
            get => Current.ExcludedSymbolCounts;
            set => Current.ExcludedSymbolCounts = value;
        }

        public bool ExcludeEan13
        {
            get => Current.ExcludeEan13;
            set => Current.ExcludeEan13 = value;
        }

        public bool ExcludeUpca
        {
            get => Current.ExcludeUpca;
            set => Current.ExcludeUpca = value;
        }

        internal BarcodeFilterSettingsAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
