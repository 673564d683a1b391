/*
 * Defines the abstract settings surface that a platform implementation provides. It combines
 * per-symbology settings objects, a name-keyed property bag and mode-wide options such as the
 * duplicate filter and location selection. Symbologies can be switched on one at a time, from a
 * collection, or through composite types.
 */
using System;
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Core.Area.Unified;
using Evsanix.DataCapture.Core.Source.Unified;

namespace Evsanix.DataCapture.Barcode.Capture.Unified.Shared
{
    /// <summary>
    /// Contract behind BarcodeCaptureSettings; the facade forwards every member to it.
    /// </summary>
    internal abstract class BarcodeCaptureSettingsAbstract
    {
        public abstract SymbologySettings GetSymbologySettings(Symbology symbology);
        /// <summary>
        /// Property-bag access by string name; GetProperty&lt;T&gt; and TryGetProperty&lt;T&gt; are
        /// the typed reads, and the Try form returns a bool and passes the value out through
        /// result.
        /// </summary>
        public abstract void SetProperty(string name, object value);
        public abstract object GetProperty(string name);
        public abstract T GetProperty<T>(string name);
        public abstract bool TryGetProperty<T>(string name, out T result);
        public abstract TimeSpan CodeDuplicateFilter { get; set; }
        public abstract ICollection<Symbology> EnabledSymbologies { get; }
        public abstract void EnableSymbology(Symbology symbology, bool enabled);
        public abstract void EnableSymbologies(ICollection<Symbology> symbologies);
        public abstract void EnableSymbologies(CompositeType compositeTypes);
        public abstract CompositeType EnabledCompositeTypes { get; set; }
        public abstract ILocationSelection LocationSelection { get; set; }
        public abstract BatterySavingMode BatterySavingMode { get; set; }
        public abstract BatterySavingMode BatterySaving { get; set; }
        public abstract ScanIntention ScanIntention { get; set; }
    }
}
