/*
 * Android-backed rectangular viewfinder that owns one native RectangularViewfinder. Its three
 * constructors differ only in whether a style and a line style are passed to the native Create,
 * and each then registers the pair in both DependencyRegistry directions. Colors, dimming and
 * sizes are converted between unified and native types on every call. Animation is not converted
 * but looked up in the registry, because the unified and native animations are separate objects
 * linked there.
 */
using System;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Shared;
using Xamarin.Forms;
using JColor = Android.Graphics.Color;
using RectangularViewfinderAnimation = Evsanix.DataCapture.Core.UI.Viewfinder.Unified.RectangularViewfinderAnimation;
using FloatWithUnit = Evsanix.DataCapture.Core.Common.Geometry.Unified.FloatWithUnit;
using SizeWithUnit = Evsanix.DataCapture.Core.Common.Geometry.Unified.SizeWithUnit;
using SizeWithUnitAndAspect = Evsanix.DataCapture.Core.Common.Geometry.Unified.SizeWithUnitAndAspect;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Implementation
{
    internal class RectangularViewfinderImplementation : RectangularViewfinderAbstract
    {
        public UI.Viewfinder.RectangularViewfinder PlatformImpl { get; private set; }

        [Obsolete("This constructor has been deprecated. Use with RectangularViewfinderStyle parameter instead.")]
        public RectangularViewfinderImplementation(RectangularViewfinder viewfinder)
        {
            PlatformImpl = UI.Viewfinder.RectangularViewfinder.Create();

            //Register/Link native impl and abstraction proxies
            DependencyRegistry<Unified.IViewfinder>.Add(PlatformImpl, viewfinder);
            DependencyRegistry<UI.Viewfinder.IViewfinder>.Add(viewfinder, PlatformImpl);
        }

        public RectangularViewfinderImplementation(RectangularViewfinder viewfinder, RectangularViewfinderStyle style)
        {
            PlatformImpl = UI.Viewfinder.RectangularViewfinder.Create(style.ToNative());

            //Register/Link native impl and abstraction proxies
            DependencyRegistry<Unified.IViewfinder>.Add(PlatformImpl, viewfinder);
            DependencyRegistry<UI.Viewfinder.IViewfinder>.Add(viewfinder, PlatformImpl);
        }

        public RectangularViewfinderImplementation(RectangularViewfinder viewfinder, RectangularViewfinderStyle style,
                                                   RectangularViewfinderLineStyle lineStyle)
        {
            PlatformImpl = UI.Viewfinder.RectangularViewfinder.Create(style.ToNative(), lineStyle.ToNative());

            //Register/Link native impl and abstraction proxies
            DependencyRegistry<Unified.IViewfinder>.Add(PlatformImpl, viewfinder);
            DependencyRegistry<UI.Viewfinder.IViewfinder>.Add(viewfinder, PlatformImpl);
        }

        public override Color Color
        {
            // Stored natively as a packed int; JColor wraps it for FromNative, and the setter
            // casts the converted color back to int.
            get => new JColor(PlatformImpl.Color).FromNative();
            set => PlatformImpl.Color = (int)value.ToNative();
        }

        public override Color DisabledColor
        {
            get => new JColor(PlatformImpl.DisabledColor).FromNative();
            set => PlatformImpl.DisabledColor = (int)value.ToNative();
        }

        public override float Dimming
        {
            // Cast to float on read to match the unified type; writes pass the float straight
            // through.
            get => (float)PlatformImpl.Dimming;
            set => PlatformImpl.Dimming = value;
        }

        public override float DisabledDimming
        {
            get => (float)PlatformImpl.DisabledDimming;
            set => PlatformImpl.DisabledDimming = value;
        }

        public override RectangularViewfinderAnimation Animation
        {
            get
            {
                // Finds the unified animation registered for the native one. TryGet's result is
                // ignored, so no native animation, or one with no registered counterpart, yields
                // null.
                DependencyRegistry<RectangularViewfinderAnimation>.TryGet(PlatformImpl.Animation, out var animation);
                return animation;
            }
            set
            {
                // Maps the unified animation to its registered native counterpart; a null or
                // unregistered value leaves animation null, and null is what the native side
                // receives.
                DependencyRegistry<UI.Viewfinder.RectangularViewfinderAnimation>.TryGet(value, out var animation);
                PlatformImpl.Animation = animation;
            }
        }

        /// <summary>
        /// Style and LineStyle are read-only and come from the native object, fixed by whichever
        /// constructor was used.
        /// </summary>
        public override RectangularViewfinderStyle Style => PlatformImpl.Style.FromNative();

        public override RectangularViewfinderLineStyle LineStyle => PlatformImpl.LineStyle.FromNative();

        /// <summary>
        /// Read-only; the native sizing is changed only through the Set methods below.
        /// </summary>
        public override SizeWithUnitAndAspect SizeWithUnitAndAspect => PlatformImpl.SizeWithUnitAndAspect.FromNative();

        /// <summary>
        /// The four sizing methods convert unit values with ToNative and call the native method of
        /// the same name; aspect ratios and the fraction are passed on without checks here.
        /// </summary>
        public override void SetHeightAndAspectRatio(FloatWithUnit height, float widthToHeightAspectRatio)
        {
            PlatformImpl.SetHeightAndAspectRatio(height.ToNative(), widthToHeightAspectRatio);
        }

        public override void SetSize(SizeWithUnit size)
        {
            PlatformImpl.SetSize(size.ToNative());
        }

        public override void SetWidthAndAspectRatio(FloatWithUnit width, float heightToWidthAspectRatio)
        {
            PlatformImpl.SetWidthAndAspectRatio(width.ToNative(), heightToWidthAspectRatio);
        }

        public override void SetShorterDimensionAndAspectRatio(float fraction, float aspectRatio)
        {
            PlatformImpl.SetShorterDimensionAndAspectRatio(fraction, aspectRatio);
        }
    }
}
