using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Capture.Unified.Shared;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Capture.Unified
{
    /// <summary>
    /// Wraps one platform symbology-settings object. Every member forwards to it, so changes apply
    /// to that object directly.
    /// </summary>
    public class SymbologySettings
    {
        /// <summary>
        /// Always true here, unlike BarcodeCaptureSettings.IsSupported, which asks its factory.
        /// </summary>
        public static bool IsSupported => true;

        private readonly SymbologySettingsAbstract implementation;

        /// <summary>
        /// Internal, so only the implementation layer creates instances. A null implementation
        /// throws here.
        /// </summary>
        internal SymbologySettings(SymbologySettingsAbstract implementation)
        {
            this.implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
        }

        /// <summary>
        ///   Gets the symbology this instance is the settings of.
        /// </summary>
        /// <value>The symbology.</value>
        public Symbology Symbology => Current.Symbology;

        /// <summary>
        ///   Gets or sets the symbology is enabled for scanning.
        /// </summary>
        /// <value><c>true</c> if the symbology is enabled for scanning; otherwise, <c>false</c>.</value>
        public bool Enabled
        {
            get => Current.Enabled;
            set => Current.Enabled = value;
        }

        /// <summary>
        ///   Gets or sets the inverted-color variants of the symbology are scannable.
        /// </summary>
        /// <value><c>true</c> if the inverted-color variants of the symbology is enabled for scanning; otherwise, <c>false</c>.</value>
        public bool ColorInvertedEnabled
        {
            get => Current.ColorInvertedEnabled;
            set => Current.ColorInvertedEnabled = value;
        }

        /// <summary>
        ///   Gets or specify the type of checksums which should be enabled for scanning
        ///   this symbology. Checksums can be None or a set of flags.
        /// </summary>
        /// <value>The checksums.</value>
        /// <see cref="Checksum"/>
        public Checksum Checksums
        {
            // Flags value: combine several Checksum members with bitwise OR, or use None.
            get => Current.Checksums;
            set => Current.Checksums = value;
        }

        /// <summary>
        ///   Gets the enabled extensions.
        /// </summary>
        /// <value>The enabled extensions.</value>
        public ICollection<string> EnabledExtensions => Current.EnabledExtensions;

        /// <summary>
        ///   Gets or sets the possible lengths a code of the respective symbology may have.
        /// </summary>
        /// <value>The active symbol counts.</value>
        public ICollection<short> ActiveSymbolCounts
        {
            get => Current.ActiveSymbolCounts;
            // A null collection throws. An empty collection is forwarded unchanged.
            set => Current.ActiveSymbolCounts = ArgumentValidation.RequireNotNull(value, nameof(ActiveSymbolCounts));
        }

        /// <summary>
        ///   Sets the enabled property of a symbology extension.
        /// </summary>
        /// <param name="extension">The extension.</param>
        /// <param name="enabled">Enabled or disabled.</param>
        public void SetExtensionEnabled(string extension, bool enabled)
        {
            // Extension names are passed through as plain strings. Nothing is checked here apart
            // from null.
            Current.SetExtensionEnabled(ArgumentValidation.RequireNotNull(extension, nameof(extension)), enabled);
        }

        /// <summary>
        ///   Indicates if a symbology extension is enabled.
        /// </summary>
        /// <param name="extension">The extension.</param>
        /// <returns><c>true</c> if the extension is enabled; otherwise, <c>false</c>.</returns>
        public bool IsExtensionEnabled(string extension)
        {
            // A null name throws. Names the platform does not know are not checked at this layer.
            return Current.IsExtensionEnabled(ArgumentValidation.RequireNotNull(extension, nameof(extension)));
        }

        internal SymbologySettingsAbstract Current =>
            implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
	}
}
