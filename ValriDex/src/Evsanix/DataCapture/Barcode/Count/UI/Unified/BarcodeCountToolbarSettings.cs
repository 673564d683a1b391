/*
 * Holds the texts of four toggle buttons: audio, vibration, strap mode and colour scheme. Each has
 * an on text, an off text and three accessibility strings. Every property reads and writes
 * straight through Current to an implementation object that the Factory makes in the constructor.
 * Nothing is cached here, so a value read back is whatever the implementation returns.
 */
using Evsanix.DataCapture.Barcode.Count.UI.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Count.UI.Unified
{
    /// <summary>
    /// The texts of the count view's toolbar buttons; the view takes them through
    /// SetToolbarSettings.
    /// </summary>
    public class BarcodeCountToolbarSettings
    {
        /// <summary>
        /// Internal and settable, so each new settings object uses whichever factory is assigned
        /// when its constructor runs; objects already built keep their own implementation.
        /// </summary>
        internal static BarcodeCountToolbarSettingsFactory Factory { get; set; } = new BarcodeCountToolbarSettingsFactory();

        public static bool IsSupported => Factory.IsSupported;

        private readonly BarcodeCountToolbarSettingsAbstract implementation;

        public BarcodeCountToolbarSettings()
        {
            // Unlike the other Unified types, construction takes no arguments, so every text
            // starts from whatever the factory's implementation holds.
            implementation = Factory.Create();
        }

        /// <summary>
        /// Each setter writes into the implementation at once; if implementation is null, both get
        /// and set throw from Current before touching anything.
        /// </summary>
        public string AudioOnButtonText { get => Current.AudioOnButtonText; set => Current.AudioOnButtonText = value; }

        public string AudioOffButtonText { get => Current.AudioOffButtonText; set => Current.AudioOffButtonText = value; }

        /// <summary>
        /// Hint, label and content description are kept as three separate properties per button,
        /// each forwarded on its own.
        /// </summary>
        public string AudioButtonAccessibilityHint { get => Current.AudioButtonAccessibilityHint; set => Current.AudioButtonAccessibilityHint = value; }

        public string AudioButtonAccessibilityLabel { get => Current.AudioButtonAccessibilityLabel; set => Current.AudioButtonAccessibilityLabel = value; }

        public string AudioButtonContentDescription { get => Current.AudioButtonContentDescription; set => Current.AudioButtonContentDescription = value; }

        public string VibrationOnButtonText { get => Current.VibrationOnButtonText; set => Current.VibrationOnButtonText = value; }

        public string VibrationOffButtonText { get => Current.VibrationOffButtonText; set => Current.VibrationOffButtonText = value; }

        public string VibrationButtonAccessibilityHint { get => Current.VibrationButtonAccessibilityHint; set => Current.VibrationButtonAccessibilityHint = value; }

        public string VibrationButtonAccessibilityLabel { get => Current.VibrationButtonAccessibilityLabel; set => Current.VibrationButtonAccessibilityLabel = value; }

        public string VibrationButtonContentDescription { get => Current.VibrationButtonContentDescription; set => Current.VibrationButtonContentDescription = value; }

        public string StrapModeOnButtonText { get => Current.StrapModeOnButtonText; set => Current.StrapModeOnButtonText = value; }

        public string StrapModeOffButtonText { get => Current.StrapModeOffButtonText; set => Current.StrapModeOffButtonText = value; }

        public string StrapModeButtonAccessibilityHint { get => Current.StrapModeButtonAccessibilityHint; set => Current.StrapModeButtonAccessibilityHint = value; }

        public string StrapModeButtonAccessibilityLabel { get => Current.StrapModeButtonAccessibilityLabel; set => Current.StrapModeButtonAccessibilityLabel = value; }

        public string StrapModeButtonContentDescription { get => Current.StrapModeButtonContentDescription; set => Current.StrapModeButtonContentDescription = value; }

        public string ColorSchemeOnButtonText { get => Current.ColorSchemeOnButtonText; set => Current.ColorSchemeOnButtonText = value; }

        public string ColorSchemeOffButtonText { get => Current.ColorSchemeOffButtonText; set => Current.ColorSchemeOffButtonText = value; }

        public string ColorSchemeButtonAccessibilityHint { get => Current.ColorSchemeButtonAccessibilityHint; set => Current.ColorSchemeButtonAccessibilityHint = value; }

        public string ColorSchemeButtonAccessibilityLabel { get => Current.ColorSchemeButtonAccessibilityLabel; set => Current.ColorSchemeButtonAccessibilityLabel = value; }

        public string ColorSchemeButtonContentDescription { get => Current.ColorSchemeButtonContentDescription; set => Current.ColorSchemeButtonContentDescription = value; }

        /// <summary>
        /// Every property above goes through this, so a missing implementation fails on first
        /// access with the exception from ArgumentValidation.NotImplementedInReferenceAssembly
        /// rather than with a null reference.
        /// </summary>
        internal BarcodeCountToolbarSettingsAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
