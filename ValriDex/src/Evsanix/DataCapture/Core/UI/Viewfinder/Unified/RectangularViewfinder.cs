/*
 * Public rectangular viewfinder that sends each property and sizing call to an implementation made
 * by the static Factory from this instance plus an optional style and line style. It holds no
 * other state, so each read returns whatever the implementation reports at that moment. Style and
 * line style are get-only, so they can be chosen only by picking a constructor.
 */
using System;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Shared;
using Xamarin.Forms;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified
{
    public class RectangularViewfinder : IViewfinder
    {
        private readonly RectangularViewfinderAbstract implementation;

        public static bool IsSupported => Factory.IsSupported;
        
        [Obsolete("This constructor has been deprecated. Use with RectangularViewfinderStyle parameter instead.")]
        public RectangularViewfinder()
        {
            implementation = Factory.Create(this);
        }

        public RectangularViewfinder(RectangularViewfinderStyle style)
        {
            implementation = Factory.Create(this, style);
        }

        public RectangularViewfinder(RectangularViewfinderStyle style, RectangularViewfinderLineStyle lineStyle)
        {
            // Both styles go to the factory; with the single-style constructor the line style is
            // left to the implementation.
            implementation = Factory.Create(this, style, lineStyle);
        }

        /// <summary>
        /// Every member goes through Current, so a null implementation shows up as the
        /// ArgumentValidation exception on the first access, not at construction.
        /// </summary>
        internal RectangularViewfinderAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();

        /// <summary>
        /// Static and settable, so replacing it changes what later constructors create and what
        /// IsSupported reports.
        /// </summary>
        internal static RectangularViewfinderFactory Factory { get; set; } = new RectangularViewfinderFactory();

        public RectangularViewfinderStyle Style => Current.Style;

        public RectangularViewfinderLineStyle LineStyle => Current.LineStyle;

        public Color Color
        {
            get => Current.Color;
            set => Current.Color = value;
        }

        public Color DisabledColor
        {
            get => Current.DisabledColor;
            set => Current.DisabledColor = value;
        }

        public float Dimming
        {
            get => Current.Dimming;
            set => Current.Dimming = value;
        }

        public float DisabledDimming
        {
            get => Current.DisabledDimming;
            set => Current.DisabledDimming = value;
        }

        /// <summary>
        /// Passes the unified animation object, including null, straight to the implementation.
        /// </summary>
        public RectangularViewfinderAnimation Animation
        {
            get => Current.Animation;
            set => Current.Animation = value;
        }

        /// <summary>
        /// Read-only; sizing changes only through the Set methods below.
        /// </summary>
        public SizeWithUnitAndAspect SizeWithUnitAndAspect => Current.SizeWithUnitAndAspect;

        /// <summary>
        /// Each Set method hands its arguments to the implementation unchanged; no range checks
        /// happen here.
        /// </summary>
        public void SetSize(SizeWithUnit size)
        {
            Current.SetSize(size);
        }

        public void SetWidthAndAspectRatio(FloatWithUnit width, float heightToWidthAspectRatio)
        {
            Current.SetWidthAndAspectRatio(width, heightToWidthAspectRatio);
        }

        public void SetHeightAndAspectRatio(FloatWithUnit height, float widthToHeightAspectRatio)
        {
            Current.SetHeightAndAspectRatio(height, widthToHeightAspectRatio);
        }

        public void SetShorterDimensionAndAspectRatio(float fraction, float aspectRatio)
        {
            Current.SetShorterDimensionAndAspectRatio(fraction, aspectRatio);
        }
    }
}
