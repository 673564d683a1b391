/*
 * Defines the abstract per-symbology settings surface: a read-only symbology, switches and
 * checksums, plus extension names that are read as a collection but changed one at a time.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Data.Unified;

namespace Evsanix.DataCapture.Barcode.Capture.Unified.Shared
{
    /// <summary>
    /// Contract behind SymbologySettings; the facade forwards every member to it.
    /// </summary>
    internal abstract class SymbologySettingsAbstract
    {
        public abstract Symbology Symbology { get; }
        public abstract bool Enabled { get; set; }
        public abstract bool ColorInvertedEnabled { get; set; }
        public abstract Checksum Checksums { get; set; }
        /// <summary>
        /// Getter-only; extensions change through SetExtensionEnabled.
        /// </summary>
        public abstract ICollection<string> EnabledExtensions { get; }
        public abstract ICollection<short> ActiveSymbolCounts { get; set; }
        public abstract void SetExtensionEnabled(string extension, bool enabled);
        public abstract bool IsExtensionEnabled(string extension);
    }
}
