/*
 * Contract behind the public BarcodeFilterSettings: one abstract read-write property for each
 * filter setting, which the platform implementation maps onto its native settings object.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Data.Unified;

namespace Evsanix.DataCapture.Barcode.Filter.Capture.Unified.Shared
{
    internal abstract class BarcodeFilterSettingsAbstract
    {
        public abstract ICollection<Symbology> ExcludedSymbologies { get; set; }

        public abstract string ExcludedCodesRegex { get; set; }

        public abstract IDictionary<Symbology, ICollection<short>> ExcludedSymbolCounts { get; set; }

        public abstract bool ExcludeEan13 { get; set; }

        public abstract bool ExcludeUpca { get; set; }
    }
}
