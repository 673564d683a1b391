/*
 * Lists the toolbar's unified settings: for the audio, vibration, strap mode and color scheme
 * buttons, an on text, an off text, an accessibility hint, an accessibility label and a content
 * description. A factory builds BarcodeCountToolbarSettingsImplementation through a delegate fixed
 * in the static constructor.
 */
using Evsanix.DataCapture.Barcode.Count.UI.Unified.Implementation;
using System;

namespace Evsanix.DataCapture.Barcode.Count.UI.Unified.Shared
{
    internal abstract class BarcodeCountToolbarSettingsAbstract
    {
        public abstract string AudioOnButtonText { get; set; }
        public abstract string AudioOffButtonText { get; set; }
        /// <summary>
        /// In the Implementation this hint and the label below are no-ops that read as an empty
        /// string; only the texts and the content description reach the platform object.
        /// </summary>
        public abstract string AudioButtonAccessibilityHint { get; set; }
        public abstract string AudioButtonAccessibilityLabel { get; set; }
        public abstract string AudioButtonContentDescription { get; set; }
        public abstract string VibrationOnButtonText { get; set; }
        public abstract string VibrationOffButtonText { get; set; }
        public abstract string VibrationButtonAccessibilityHint { get; set; }
        public abstract string VibrationButtonAccessibilityLabel { get; set; }
        public abstract string VibrationButtonContentDescription { get; set; }
        public abstract string StrapModeOnButtonText { get; set; }
        public abstract string StrapModeOffButtonText { get; set; }
        public abstract string StrapModeButtonAccessibilityHint { get; set; }
        public abstract string StrapModeButtonAccessibilityLabel { get; set; }
        public abstract string StrapModeButtonContentDescription { get; set; }

        public abstract string ColorSchemeOnButtonText { get; set; }
        public abstract string ColorSchemeOffButtonText { get; set; }
        public abstract string ColorSchemeButtonAccessibilityHint { get; set; }
        public abstract string ColorSchemeButtonAccessibilityLabel { get; set; }
        public abstract string ColorSchemeButtonContentDescription { get; set; }
    }

    internal class BarcodeCountToolbarSettingsFactory
    {
        /// <summary>
        /// Static and readonly, set once when the type initializes, so all factory instances share
        /// it.
        /// </summary>
        private static readonly Func<BarcodeCountToolbarSettingsAbstract> creator;

        static BarcodeCountToolbarSettingsFactory()
        {
            creator = () => 
            { 
                return new BarcodeCountToolbarSettingsImplementation(); 
            };
        }

        public virtual bool IsSupported => creator != null;

        /// <summary>
        /// Each call returns a new settings object with its own platform instance, so changes to
        /// one do not affect another.
        /// </summary>
        public virtual BarcodeCountToolbarSettingsAbstract Create()
        {
            return creator?.Invoke();
        }
    }
}
