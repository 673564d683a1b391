/*
 * Backs the unified toolbar settings with a platform BarcodeCountToolbarSettings created in the
 * constructor. Button text and content description properties read and write straight through to
 * that object, so changes show up in PlatformImpl at once. The accessibility hint and label
 * properties have no platform counterpart here: they always read as an empty string and drop
 * whatever is assigned.
 */
using Evsanix.DataCapture.Barcode.Count.UI.Unified.Shared;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Core.UI.Style.Unified;

namespace Evsanix.DataCapture.Barcode.Count.UI.Unified.Implementation
{
    internal class BarcodeCountToolbarSettingsImplementation : BarcodeCountToolbarSettingsAbstract
    {
        /// <summary>
        /// The platform object handed on to the view; only the constructor assigns it, so one
        /// instance serves the whole life of this wrapper.
        /// </summary>
        public global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountToolbarSettings PlatformImpl { get; private set; }

        public BarcodeCountToolbarSettingsImplementation()
        {
            PlatformImpl = new global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountToolbarSettings();
        }

        /// <summary>
        /// Getter and setter both pass through, so nothing is cached here and a read returns
        /// whatever the platform object holds.
        /// </summary>
        public override string AudioOnButtonText
        {
            get => PlatformImpl.AudioOnButtonText;
            set => PlatformImpl.AudioOnButtonText = value;
        }
        public override string AudioOffButtonText
        {
            get => PlatformImpl.AudioOffButtonText;
            set => PlatformImpl.AudioOffButtonText = value;
        }
        /// <summary>
        /// Setting this has no effect, and reading it gives an empty string whatever was set
        /// before.
        /// </summary>
        public override string AudioButtonAccessibilityHint { get => string.Empty; set { } }
        public override string AudioButtonAccessibilityLabel { get => string.Empty; set { } }
        public override string AudioButtonContentDescription
        {
            get => PlatformImpl.AudioButtonContentDescription;
            set => PlatformImpl.AudioButtonContentDescription = value;
        }
        public override string VibrationOnButtonText
        {
            get => PlatformImpl.VibrationOnButtonText;
            set => PlatformImpl.VibrationOnButtonText = value;
        }
        public override string VibrationOffButtonText
        {
            get => PlatformImpl.VibrationOffButtonText;
            set => PlatformImpl.VibrationOffButtonText = value;
        }
        /// <summary>
        /// Like the audio pair, the vibration hint and label are no-ops that read back as an empty
        /// string.
        /// </summary>
        public override string VibrationButtonAccessibilityHint { get => string.Empty; set { } }
        public override string VibrationButtonAccessibilityLabel { get => string.Empty; set { } }
        public override string VibrationButtonContentDescription
        {
            get => PlatformImpl.VibrationButtonContentDescription;
            set => PlatformImpl.VibrationButtonContentDescription = value;
        }
        public override string StrapModeOnButtonText
        {
            get => PlatformImpl.StrapModeOnButtonText;
            set => PlatformImpl.StrapModeOnButtonText = value;
        }
        public override string StrapModeOffButtonText
        {
            get => PlatformImpl.StrapModeOffButtonText;
            set => PlatformImpl.StrapModeOffButtonText = value;
        }
        /// <summary>
        /// The strap mode hint and label are likewise discarded on set and read as an empty string.
        /// </summary>
        public override string StrapModeButtonAccessibilityHint { get => string.Empty; set { } }
        public override string StrapModeButtonAccessibilityLabel { get => string.Empty; set { } }
        public override string StrapModeButtonContentDescription
        {
            get => PlatformImpl.StrapModeButtonContentDescription;
            set => PlatformImpl.StrapModeButtonContentDescription = value;
        }

        public override string ColorSchemeOnButtonText
        {
            get => PlatformImpl.ColorSchemeOnButtonText;
            set => PlatformImpl.ColorSchemeOnButtonText = value;
        }

        public override string ColorSchemeOffButtonText
        {
            get => PlatformImpl.ColorSchemeOffButtonText;
            set => PlatformImpl.ColorSchemeOffButtonText = value;
        }

        /// <summary>
        /// The color scheme hint and label follow the same no-op pattern as the other buttons.
        /// </summary>
        public override string ColorSchemeButtonAccessibilityHint { get => string.Empty; set { } }

        public override string ColorSchemeButtonAccessibilityLabel { get => string.Empty; set { } }

        public override string ColorSchemeButtonContentDescription
        {
            get => PlatformImpl.ColorSchemeButtonContentDescription;
            set => PlatformImpl.ColorSchemeButtonContentDescription = value;
        }
    }
}
