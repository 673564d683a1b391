/*
 * Abstract contract for tracking settings: per-symbology settings, enabling symbologies singly or
 * in bulk, and a property bag addressed by name.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Barcode.Capture.Unified;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture.Unified.Shared
{
    internal abstract class BarcodeTrackingSettingsAbstract
    {
        public abstract SymbologySettings GetSymbologySettings(Symbology symbology);
        public abstract ICollection<Symbology> EnabledSymbologies { get; }

        public abstract void EnableSymbologies(ICollection<Symbology> symbologies);
        public abstract void EnableSymbology(Symbology symbology, bool enabled);

        /// <summary>
        /// Properties are keyed by string. The typed and Try variants are left entirely to the
        /// implementation.
        /// </summary>
        public abstract void SetProperty(string name, object value);
        public abstract object GetProperty(string name);
        public abstract T GetProperty<T>(string name);
        public abstract bool TryGetProperty<T>(string name, out T result);
    }
}
