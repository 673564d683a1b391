/*
 * Backs the shared symbology settings contract with one platform SymbologySettings object: every
 * property and method reads or writes that object at the moment it is used, so the wrapper keeps
 * no state of its own beyond the reference. Symbology and checksum values are converted through
 * FromNative and ToNative on each access, while collections and extension calls pass straight
 * through.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Capture.Unified.Shared;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Barcode.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Capture.Unified.Implementation
{
    /// <summary>
    /// Wraps the native settings of one symbology that a settings object handed out; changes go
    /// straight to it.
    /// </summary>
    internal class SymbologySettingsImplementation : SymbologySettingsAbstract
    {
        /// <summary>
        /// Only the constructor assigns it, so a wrapper stays bound to the one native object it
        /// was built with.
        /// </summary>
        public Barcode.Capture.SymbologySettings PlatformImpl { get; private set; }

        public SymbologySettingsImplementation(Barcode.Capture.SymbologySettings nativeInstance)
        {
            PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, nameof(nativeInstance));
        }

        /// <summary>
        /// Read-only, and converted again on every read.
        /// </summary>
        public override Symbology Symbology => PlatformImpl.Symbology.FromNative();

        public override bool Enabled
        {
            get => PlatformImpl.Enabled;
            set => PlatformImpl.Enabled = value;
        }

        public override bool ColorInvertedEnabled
        {
            get => PlatformImpl.ColorInvertedEnabled;
            set => PlatformImpl.ColorInvertedEnabled = value;
        }

        public override Checksum Checksums
        {
            get => PlatformImpl.Checksums.FromNative();
            // Both directions convert on each call, so the wrapper never holds a checksum value of
            // its own.
            set => PlatformImpl.Checksums = value.ToNative();
        }

        public override ICollection<string> EnabledExtensions => PlatformImpl.EnabledExtensions;

        public override ICollection<short> ActiveSymbolCounts
        {
            get => PlatformImpl.ActiveSymbolCounts;
            set => PlatformImpl.ActiveSymbolCounts = value;
        }

        public override void SetExtensionEnabled(string extension, bool enabled) => PlatformImpl.SetExtensionEnabled(extension, enabled);

        public override bool IsExtensionEnabled(string extension) => PlatformImpl.IsExtensionEnabled(extension);
    }
}
