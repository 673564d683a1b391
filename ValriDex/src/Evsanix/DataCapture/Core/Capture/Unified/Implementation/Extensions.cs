/*
 * Translates values between the types in the Unified namespaces and their native counterparts, in
 * both directions: ToNative turns a unified value into the native one, and FromNative turns a
 * native value back into the unified one. Enum-like values are mapped member by member, and every
 * such mapping throws ArgumentException for a value it does not list, except device orientation,
 * which falls back to Unknown. Composite geometry values are rebuilt by converting their
 * unit-bearing parts through the smaller mappings, so a margin goes through the float-with-unit
 * mapping, which in turn goes through the measure-unit mapping. Plain points are rescaled between
 * density-independent units and pixels using the application context's display metrics, while
 * colors and images are bridged through Xamarin.Forms and Android graphics calls. The class keeps
 * no fields, so the methods can be called in any order.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.Graphics;
using Android.Util;

using AndroidApp = Android.App.Application;
using Evsanix.DataCapture.Core.Source;
using Evsanix.DataCapture.Core.Data;
using Evsanix.DataCapture.Core.UI;
using Evsanix.DataCapture.Core.UI.Viewfinder;
using Evsanix.DataCapture.Core.UI.Style;
using Color = Xamarin.Forms.Color;
using Evsanix.DataCapture.Core.Common;
using Anchor = Evsanix.DataCapture.Core.Common.Geometry.Unified.Anchor;
using Evsanix.DataCapture.Core.Common.Geometry;
using UnifiedOrientation = Evsanix.DataCapture.Core.UI.Orientation.Unified.Orientation;
using Orientation = Evsanix.DataCapture.Core.UI.Orientation.DeviceOrientation;
using LogoStyle = Evsanix.DataCapture.Core.UI.LogoStyle;
using UnifiedLogoStyle = Evsanix.DataCapture.Core.UI.Unified.LogoStyle;
using Evsanix.DataCapture.Core.License;
using Evsanix.DataCapture.Core.UI.Unified;

namespace Evsanix.DataCapture.Core.Capture.Unified.Implementation
{
    using Unified = Evsanix.DataCapture.Core.Source.Unified;
    using Image = Xamarin.Forms.Image;

    /// <summary>
    /// All conversions are extension methods that share the names ToNative and FromNative, so C#
    /// picks the overload from the static type of the receiver; a value typed as the wrong enum
    /// selects a different mapping, or none, at compile time rather than at run time.
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// Finds the Xamarin.Forms handler registered for this kind of image source and lets it
        /// decode the image into an Android Bitmap. The task is returned without being awaited, so
        /// the caller decides where to wait for the decoded bitmap and sees any loading error
        /// there.
        /// </summary>
        internal static Task<Bitmap> ToNative(this ImageSource imageSource)
        {
            var handler = imageSource.GetHandler();
            // The application context is used rather than a view's context, so this works without
            // a view being passed in.
            return handler.LoadImageAsync(imageSource, AndroidApp.Context);
        }

        /// <summary>
        /// Delegates to the Xamarin.Forms color helper, which scales each 0–1 component to a 0–255
        /// channel; for example an opaque Forms color with components (1, 0, 0) and alpha 1 becomes
        /// the Android color with alpha 255, red 255, green 0 and blue 0.
        /// </summary>
        public static Android.Graphics.Color ToNative(this Xamarin.Forms.Color convertible) => ColorExtensions.ToAndroid(convertible);

        /// <summary>
        /// Maps each of the four listed resolutions to the native member of the same name. Any
        /// other value, such as an integer cast to the enum, reaches the default branch and throws
        /// ArgumentException; because nameof is passed as the message argument, the message text is
        /// just the word convertible. The other switch-based ToNative mappings below follow this
        /// same pattern.
        /// </summary>
        internal static VideoResolution ToNative(this Unified.VideoResolution convertible)
        {
            switch (convertible)
            {
                case Unified.VideoResolution.Auto: return VideoResolution.Auto;
                case Unified.VideoResolution.FullHd: return VideoResolution.FullHd;
                case Unified.VideoResolution.Hd: return VideoResolution.Hd;
                case Unified.VideoResolution.Uhd4k: return VideoResolution.Uhd4k;
                default: throw new ArgumentException(nameof(convertible));
            }
        }

        /// <summary>
        /// Divides by the display density, the scale factor from density-independent units to
        /// physical pixels. With a density of 2.0, 300 px become 150 dp; with 3.0 the same 300 px
        /// become 100 dp. This is the inverse of the dp-to-pixel scaling done when a Xamarin.Forms
        /// point is converted to a native point, so a round trip through both returns the starting
        /// value up to float rounding.
        /// </summary>
        public static float ConvertPixelsToDp(float px, Android.Content.Context context)
        {
            // The metrics come from the context that is passed in, so the result follows whatever
            // display configuration that context carries.
            DisplayMetrics metrics = context.Resources.DisplayMetrics;
            return px / ((float)metrics.Density);
        }

        /// <summary>
        /// Widens the integer to float and forwards to the overload above. Only this overload is an
        /// extension method, so an integer can be written as px.ConvertPixelsToDp(context), while a
        /// float must go through the static call.
        /// </summary>
        public static float ConvertPixelsToDp(this int px, Android.Content.Context context) => ConvertPixelsToDp((float)px, context);

        /// <summary>
        /// Covers nine states, the steady ones such as On, Off and Standby as well as the
        /// transitional ones such as Starting, BootingUp and ShuttingDown; a value outside these
        /// nine throws. The FromNative for the same pair lists the same nine, so a listed state
        /// survives a round trip unchanged.
        /// </summary>
        internal static FrameSourceState ToNative(this Unified.FrameSourceState convertible)
        {
            switch (convertible)
            {
                case Unified.FrameSourceState.On: return FrameSourceState.On;
                case Unified.FrameSourceState.Off: return FrameSourceState.Off;
                case Unified.FrameSourceState.Starting: return FrameSourceState.Starting;
                case Unified.FrameSourceState.Stopping: return FrameSourceState.Stopping;
                case Unified.FrameSourceState.Standby: return FrameSourceState.Standby;
                case Unified.FrameSourceState.BootingUp: return FrameSourceState.BootingUp;
                case Unified.FrameSourceState.WakingUp: return FrameSourceState.WakingUp;
                case Unified.FrameSourceState.GoingToSleep: return FrameSourceState.GoingToSleep;
                case Unified.FrameSourceState.ShuttingDown: return FrameSourceState.ShuttingDown;
                default: throw new ArgumentException(nameof(convertible));
            }
        }

        /// <summary>
        /// Public, unlike several mappings here, so code outside the assembly can convert a camera
        /// position; Unspecified is mapped like any other member instead of being rejected.
        /// </summary>
        public static CameraPosition ToNative(this Unified.CameraPosition convertible)
        {
            switch (convertible)
            {
                case Unified.CameraPosition.Unspecified: return CameraPosition.Unspecified;
                case Unified.CameraPosition.UserFacing: return CameraPosition.UserFacing;
                case Unified.CameraPosition.WorldFacing: return CameraPosition.WorldFacing;
                default: throw new ArgumentException(nameof(convertible));
            }
        }

        /// <summary>
        /// Four strategies map by name; None is a real member here and is returned, not treated as
        /// missing input.
        /// </summary>
        internal static FocusGestureStrategy ToNative(this Unified.FocusGestureStrategy convertible)
        {
            switch (convertible)
            {
                case Unified.FocusGestureStrategy.Manual: return FocusGestureStrategy.Manual;
                case Unified.FocusGestureStrategy.ManualUntilCapture: return FocusGestureStrategy.ManualUntilCapture;
                case Unified.FocusGestureStrategy.AutoOnLocation: return FocusGestureStrategy.AutoOnLocation;
                case Unified.FocusGestureStrategy.None: return FocusGestureStrategy.None;
                default: throw new ArgumentException(nameof(convertible));
            }
        }

        /// <summary>
        /// Three torch states map by name; anything else throws rather than defaulting to Off.
        /// </summary>
        public static TorchState ToNative(this Unified.TorchState convertible)
        {
            switch (convertible)
            {
                case Unified.TorchState.Auto: return TorchState.Auto;
                case Unified.TorchState.Off: return TorchState.Off;
                case Unified.TorchState.On: return TorchState.On;
                default: throw new ArgumentException(nameof(convertible));
            }
        }

        /// <summary>
        /// The unified type lives under Common.Graphics.Unified and the native one under
        /// Common.Graphic; seven channels are listed and each keeps its letter name across the
        /// mapping.
        /// </summary>
        internal static Evsanix.DataCapture.Core.Common.Graphic.Channel ToNative(this Common.Graphics.Unified.Channel convertible)
        {
            switch (convertible)
            {
                case Common.Graphics.Unified.Channel.A: return Evsanix.DataCapture.Core.Common.Graphic.Channel.A;
                case Common.Graphics.Unified.Channel.B: return Evsanix.DataCapture.Core.Common.Graphic.Channel.B;
                case Common.Graphics.Unified.Channel.G: return Evsanix.DataCapture.Core.Common.Graphic.Channel.G;
                case Common.Graphics.Unified.Channel.R: return Evsanix.DataCapture.Core.Common.Graphic.Channel.R;
                case Common.Graphics.Unified.Channel.V: return Evsanix.DataCapture.Core.Common.Graphic.Channel.V;
                case Common.Graphics.Unified.Channel.U: return Evsanix.DataCapture.Core.Common.Graphic.Channel.U;
                case Common.Graphics.Unified.Channel.Y: return Evsanix.DataCapture.Core.Common.Graphic.Channel.Y;
                default: throw new ArgumentException(nameof(convertible));
            }
        }

        /// <summary>
        /// Three expiration kinds map by name; an unlisted value throws.
        /// </summary>
        internal static Expiration ToNative(this License.Unified.Expiration convertible)
        {
            switch (convertible)
            {
                case License.Unified.Expiration.Available: return Expiration.Available;
                case License.Unified.Expiration.NotAvailable: return Expiration.NotAvailable;
                case License.Unified.Expiration.Perpetual: return Expiration.Perpetual;
                default: throw new ArgumentException(nameof(convertible));
            }
        }

        /// <summary>
        /// Covers the nine anchor positions, the rows top, center and bottom crossed with left,
        /// center and right, with the middle one named Center.
        /// </summary>
        public static Common.Geometry.Anchor ToNative(this Common.Geometry.Unified.Anchor convertible)
        {
            switch (convertible)
            {
                case Common.Geometry.Unified.Anchor.BottomCenter: return Common.Geometry.Anchor.BottomCenter;
                case Common.Geometry.Unified.Anchor.BottomRight: return Common.Geometry.Anchor.BottomRight;
                case Common.Geometry.Unified.Anchor.BottomLeft: return Common.Geometry.Anchor.BottomLeft;
                case Common.Geometry.Unified.Anchor.Center: return Common.Geometry.Anchor.Center;
                case Common.Geometry.Unified.Anchor.CenterLeft: return Common.Geometry.Anchor.CenterLeft;
                case Common.Geometry.Unified.Anchor.CenterRight: return Common.Geometry.Anchor.CenterRight;
                case Common.Geometry.Unified.Anchor.TopCenter: return Common.Geometry.Anchor.TopCenter;
                case Common.Geometry.Unified.Anchor.TopRight: return Common.Geometry.Anchor.TopRight;
                case Common.Geometry.Unified.Anchor.TopLeft: return Common.Geometry.Anchor.TopLeft;
                default: throw new ArgumentException(nameof(convertible));
            }
        }

        /// <summary>
        /// Converts each coordinate through the float-with-unit mapping. The numbers are copied,
        /// not rescaled: only the unit tag is translated, so (0.5 Fraction, 20 Dip) stays (0.5
        /// Fraction, 20 Dip) on the native side. This differs from the plain point conversion
        /// below, which does change the numbers.
        /// </summary>
        public static Common.Geometry.PointWithUnit ToNative(this Common.Geometry.Unified.PointWithUnit convertible) => new Common.Geometry.PointWithUnit(convertible.X.ToNative(), convertible.Y.ToNative());

        /// <summary>
        /// Copies the value unchanged and maps the unit through the measure-unit mapping, which
        /// throws for an unknown unit, so any composite containing such a value also throws.
        /// </summary>
        internal static Common.Geometry.FloatWithUnit ToNative(this Common.Geometry.Unified.FloatWithUnit convertible) => new Common.Geometry.FloatWithUnit(convertible.Value, convertible.Unit.ToNative());

        /// <summary>
        /// Each side converts on its own; the arguments are passed in left, top, right, bottom
        /// order, the same order in which they are read.
        /// </summary>
        internal static Common.Geometry.MarginsWithUnit ToNative(this Common.Geometry.Unified.MarginsWithUnit convertible) => new Common.Geometry.MarginsWithUnit(convertible.Left.ToNative(), convertible.Top.ToNative(), convertible.Right.ToNative(), convertible.Bottom.ToNative());

        /// <summary>
        /// Treats the Xamarin.Forms coordinates as density-independent units and turns them into
        /// native pixel coordinates using the application context's display metrics, not those of
        /// any particular view.
        /// </summary>
        internal static Common.Geometry.Point ToNative(this Xamarin.Forms.Point convertible)
        {
            var metrics = AndroidApp.Context.Resources.DisplayMetrics;
            // ApplyDimension with Dip multiplies by the display density: at density 2.0 the point
            // (10, 20) becomes (20, 40), and at 2.625 an x value of 10 becomes 26.25. The double
            // coordinates are narrowed to float first.
            var x = TypedValue.ApplyDimension(ComplexUnitType.Dip, (float)convertible.X, metrics);
            var y = TypedValue.ApplyDimension(ComplexUnitType.Dip, (float)convertible.Y, metrics);
            return new Common.Geometry.Point(x, y);
        }

        /// <summary>
        /// Each corner goes through the conversion for its own type, read in the order top-left,
        /// top-right, bottom-right, bottom-left, which is also the order handed to the native
        /// constructor.
        /// </summary>
        internal static Common.Geometry.Quadrilateral ToNative(this Common.Geometry.Unified.Quadrilateral convertible) => new Common.Geometry.Quadrilateral(convertible.TopLeft.ToNative(), convertible.TopRight.ToNative(), convertible.BottomRight.ToNative(), convertible.BottomLeft.ToNative());

        /// <summary>
        /// The leaf mapping that every unit-bearing geometry conversion here depends on; Dip,
        /// Fraction and Pixel map by name and any other unit throws.
        /// </summary>
        internal static MeasureUnit ToNative(this Common.Geometry.Unified.MeasureUnit convertible)
        {
            switch (convertible)
            {
                case Common.Geometry.Unified.MeasureUnit.Dip: return Common.Geometry.MeasureUnit.Dip;
                case Common.Geometry.Unified.MeasureUnit.Fraction: return Common.Geometry.MeasureUnit.Fraction;
                case Common.Geometry.Unified.MeasureUnit.Pixel: return Common.Geometry.MeasureUnit.Pixel;
                default: throw new ArgumentException(nameof(convertible));
            }
        }

        /// <summary>
        /// Width and height are converted independently through the float-with-unit mapping, so
        /// they may carry different units.
        /// </summary>
        internal static SizeWithUnit ToNative(this Common.Geometry.Unified.SizeWithUnit convertible) => new SizeWithUnit(convertible.Width.ToNative(), convertible.Height.ToNative());

        /// <summary>
        /// Two logo styles map by name; other values throw.
        /// </summary>
        internal static Evsanix.DataCapture.Core.UI.LogoStyle ToNative(this Evsanix.DataCapture.Core.UI.Unified.LogoStyle convertible)
        {
            switch (convertible)
            {
                case Evsanix.DataCapture.Core.UI.Unified.LogoStyle.Minimal: return Evsanix.DataCapture.Core.UI.LogoStyle.Minimal;
                case Evsanix.DataCapture.Core.UI.Unified.LogoStyle.Extended: return Evsanix.DataCapture.Core.UI.LogoStyle.Extended;
                default: throw new ArgumentException(nameof(convertible));
            }
        }

        /// <summary>
        /// Three viewfinder styles map by name; other values throw.
        /// </summary>
        internal static Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderStyle ToNative(this Evsanix.DataCapture.Core.UI.Viewfinder.Unified.RectangularViewfinderStyle convertible)
        {
            switch (convertible)
            {
                case Evsanix.DataCapture.Core.UI.Viewfinder.Unified.RectangularViewfinderStyle.Legacy: return Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderStyle.Legacy;
                case Evsanix.DataCapture.Core.UI.Viewfinder.Unified.RectangularViewfinderStyle.Square: return Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderStyle.Square;
                case Evsanix.DataCapture.Core.UI.Viewfinder.Unified.RectangularViewfinderStyle.Rounded: return Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderStyle.Rounded;
                default: throw new ArgumentException(nameof(convertible));
            }
        }

        /// <summary>
        /// Two line styles map by name; other values throw.
        /// </summary>
        internal static Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderLineStyle ToNative(this Evsanix.DataCapture.Core.UI.Viewfinder.Unified.RectangularViewfinderLineStyle convertible)
        {
            switch (convertible)
            {
                case Evsanix.DataCapture.Core.UI.Viewfinder.Unified.RectangularViewfinderLineStyle.Bold: return Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderLineStyle.Bold;
                case Evsanix.DataCapture.Core.UI.Viewfinder.Unified.RectangularViewfinderLineStyle.Light: return Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderLineStyle.Light;
                default: throw new ArgumentException(nameof(convertible));
            }
        }

        /// <summary>
        /// Carries the same Obsolete attribute as the matching FromNative below; two styles map by
        /// name and other values throw.
        /// </summary>
        [Obsolete("This method has been deprecated and will be removed in the future.")]
        internal static Evsanix.DataCapture.Core.UI.Viewfinder.LaserlineViewfinderStyle ToNative(this Evsanix.DataCapture.Core.UI.Viewfinder.Unified.LaserlineViewfinderStyle convertible)
        {
            switch (convertible)
            {
                case Evsanix.DataCapture.Core.UI.Viewfinder.Unified.LaserlineViewfinderStyle.Legacy: return Evsanix.DataCapture.Core.UI.Viewfinder.LaserlineViewfinderStyle.Legacy;
                case Evsanix.DataCapture.Core.UI.Viewfinder.Unified.LaserlineViewfinderStyle.Animated: return Evsanix.DataCapture.Core.UI.Viewfinder.LaserlineViewfinderStyle.Animated;
                default: throw new ArgumentException(nameof(convertible));
            }
        }

        /// <summary>
        /// Seven directions map by name: four single directions, the two axis values Horizontal and
        /// Vertical, and None, which is returned as a member rather than rejected.
        /// </summary>
        public static Direction ToNative(this Common.Unified.Direction convertible)
        {
            switch (convertible)
            {
                case Common.Unified.Direction.LeftToRight: return Direction.LeftToRight;
                case Common.Unified.Direction.RightToLeft: return Direction.RightToLeft;
                case Common.Unified.Direction.Horizontal: return Direction.Horizontal;
                case Common.Unified.Direction.TopToBottom: return Direction.TopToBottom;
                case Common.Unified.Direction.BottomToTop: return Direction.BottomToTop;
                case Common.Unified.Direction.Vertical: return Direction.Vertical;
                case Common.Unified.Direction.None: return Direction.None;
                default: throw new ArgumentException(nameof(convertible));
            }
        }

        /// <summary>
        /// Three modes map by name; an unlisted value throws.
        /// </summary>
        public static BatterySavingMode ToNative(this Source.Unified.BatterySavingMode convertible)
        {
            switch (convertible)
            {
                case Source.Unified.BatterySavingMode.Auto: return BatterySavingMode.Auto;
                case Source.Unified.BatterySavingMode.Off: return BatterySavingMode.Off;
                case Source.Unified.BatterySavingMode.On: return BatterySavingMode.On;
                default: throw new ArgumentException(nameof(convertible));
            }
        }

        /// <summary>
        /// Two intentions map by name; an unlisted value throws.
        /// </summary>
        public static ScanIntention ToNative(this Source.Unified.ScanIntention convertible)
        {
            switch (convertible)
            {
                case Source.Unified.ScanIntention.Manual: return ScanIntention.Manual;
                case Source.Unified.ScanIntention.Smart: return ScanIntention.Smart;
                default: throw new ArgumentException(nameof(convertible));
            }
        }

        /// <summary>
        /// Uses the Xamarin.Forms helper to divide each 0–255 channel of the Android color by 255,
        /// giving the 0–1 components of a Forms color.
        /// </summary>
        public static Color FromNative(this Android.Graphics.Color convertible) => convertible.ToColor();

        /// <summary>
        /// Reads the integer as a packed ARGB color through the Android Color constructor, then
        /// reuses the conversion above. For example the packed value 80FF0000 in hexadecimal has
        /// alpha 128 and red 255, so it becomes a red Forms color with alpha about 0.5.
        /// </summary>
        public static Color FromNative(this int color) => new Android.Graphics.Color(color).FromNative();

        /// <summary>
        /// The reverse of the resolution mapping above, written as a chain of equality checks; the
        /// first match returns, and a value matching none of the four throws ArgumentException with
        /// the word convertible as its message. The other if-chain FromNative mappings below follow
        /// this same pattern.
        /// </summary>
        internal static Unified.VideoResolution FromNative(this VideoResolution convertible)
        {
            if (convertible == VideoResolution.Auto)
            {
                return Unified.VideoResolution.Auto;
            }

            if (convertible == VideoResolution.FullHd)
            {
                return Unified.VideoResolution.FullHd;
            }

            if (convertible == VideoResolution.Hd)
            {
                return Unified.VideoResolution.Hd;
            }

            if (convertible == VideoResolution.Uhd4k)
            {
                return Unified.VideoResolution.Uhd4k;
            }

            throw new ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Mirrors the nine-state ToNative mapping, so adding a state means updating both lists, or
        /// conversions in one direction start throwing for it.
        /// </summary>
        internal static Unified.FrameSourceState FromNative(this FrameSourceState convertible)
        {
            if (convertible == FrameSourceState.On)
            {
                return Unified.FrameSourceState.On;
            }

            if (convertible == FrameSourceState.Off)
            {
                return Unified.FrameSourceState.Off;
            }

            if (convertible == FrameSourceState.Starting)
            {
                return Unified.FrameSourceState.Starting;
            }

            if (convertible == FrameSourceState.Stopping)
            {
                return Unified.FrameSourceState.Stopping;
            }

            if (convertible == FrameSourceState.Standby)
            {
                return Unified.FrameSourceState.Standby;
            }

            if (convertible == FrameSourceState.BootingUp)
            {
                return Unified.FrameSourceState.BootingUp;
            }

            if (convertible == FrameSourceState.WakingUp)
            {
                return Unified.FrameSourceState.WakingUp;
            }

            if (convertible == FrameSourceState.GoingToSleep)
            {
                return Unified.FrameSourceState.GoingToSleep;
            }

            if (convertible == FrameSourceState.ShuttingDown)
            {
                return Unified.FrameSourceState.ShuttingDown;
            }

            throw new ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Public counterpart of the camera-position ToNative; three positions map by name and
        /// others throw.
        /// </summary>
        public static Unified.CameraPosition FromNative(this CameraPosition convertible)
        {
            if (convertible == CameraPosition.Unspecified)
            {
                return Unified.CameraPosition.Unspecified;
            }
            
            if (convertible == CameraPosition.UserFacing)
            {
                return Unified.CameraPosition.UserFacing;
            }
            
            if (convertible == CameraPosition.WorldFacing)
            {
                return Unified.CameraPosition.WorldFacing;
            }
            
            throw new ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Four strategies, None included, map back by name; others throw.
        /// </summary>
        internal static Unified.FocusGestureStrategy FromNative(this FocusGestureStrategy convertible)
        {
            if (convertible == FocusGestureStrategy.Manual)
            {
                return Unified.FocusGestureStrategy.Manual;
            }

            if (convertible == FocusGestureStrategy.ManualUntilCapture)
            {
                return Unified.FocusGestureStrategy.ManualUntilCapture;
            }

            if (convertible == FocusGestureStrategy.AutoOnLocation)
            {
                return Unified.FocusGestureStrategy.AutoOnLocation;
            }

            if (convertible == FocusGestureStrategy.None)
            {
                return Unified.FocusGestureStrategy.None;
            }

            throw new ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Checks On before Off, though the order has no effect since each check compares against a
        /// single member; others throw.
        /// </summary>
        public static Unified.TorchState FromNative(this TorchState convertible)
        {
            if (convertible == TorchState.Auto)
            {
                return Unified.TorchState.Auto;
            }

            if (convertible == TorchState.On)
            {
                return Unified.TorchState.On;
            }

            if (convertible == TorchState.Off)
            {
                return Unified.TorchState.Off;
            }

            throw new ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Maps the seven native channels back to the unified type; the check order differs from
        /// the ToNative switch, but each branch matches exactly one member.
        /// </summary>
        internal static Common.Graphics.Unified.Channel FromNative(this Common.Graphic.Channel convertible)
        {
            if (convertible == Common.Graphic.Channel.A)
            {
                return Common.Graphics.Unified.Channel.A;
            }

            if (convertible == Common.Graphic.Channel.B)
            {
                return Common.Graphics.Unified.Channel.B;
            }

            if (convertible == Common.Graphic.Channel.G)
            {
                return Common.Graphics.Unified.Channel.G;
            }

            if (convertible == Common.Graphic.Channel.R)
            {
                return Common.Graphics.Unified.Channel.R;
            }

            if (convertible == Common.Graphic.Channel.Y)
            {
                return Common.Graphics.Unified.Channel.Y;
            }

            if (convertible == Common.Graphic.Channel.V)
            {
                return Common.Graphics.Unified.Channel.V;
            }

            if (convertible == Common.Graphic.Channel.U)
            {
                return Common.Graphics.Unified.Channel.U;
            }

            throw new ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Three expiration kinds map back by name; others throw.
        /// </summary>
        internal static License.Unified.Expiration FromNative(this Expiration convertible)
        {
            if (convertible == Expiration.Available)
            {
                return License.Unified.Expiration.Available;
            }

            if (convertible == Expiration.NotAvailable)
            {
                return License.Unified.Expiration.NotAvailable;
            }

            if (convertible == Expiration.Perpetual)
            {
                return License.Unified.Expiration.Perpetual;
            }

            throw new ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Returns the Anchor alias, which points at the unified anchor type; all nine positions
        /// are listed and others throw.
        /// </summary>
        internal static Anchor FromNative(this Common.Geometry.Anchor convertible)
        {
            if (convertible == Common.Geometry.Anchor.BottomCenter)
            {
                return Anchor.BottomCenter;
            }

            if (convertible == Common.Geometry.Anchor.BottomLeft)
            {
                return Anchor.BottomLeft;
            }

            if (convertible == Common.Geometry.Anchor.BottomRight)
            {
                return Anchor.BottomRight;
            }

            if (convertible == Common.Geometry.Anchor.Center)
            {
                return Anchor.Center;
            }

            if (convertible == Common.Geometry.Anchor.CenterLeft)
            {
                return Anchor.CenterLeft;
            }

            if (convertible == Common.Geometry.Anchor.CenterRight)
            {
                return Anchor.CenterRight;
            }

            if (convertible == Common.Geometry.Anchor.TopCenter)
            {
                return Anchor.TopCenter;
            }

            if (convertible == Common.Geometry.Anchor.TopLeft)
            {
                return Anchor.TopLeft;
            }

            if (convertible == Common.Geometry.Anchor.TopRight)
            {
                return Anchor.TopRight;
            }

            throw new ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Converts each coordinate back through the float-with-unit mapping; as in the forward
        /// direction, the numbers are copied and only the unit tags change.
        /// </summary>
        public static Common.Geometry.Unified.PointWithUnit FromNative(this Common.Geometry.PointWithUnit convertible) => new Common.Geometry.Unified.PointWithUnit(convertible.X.FromNative(), convertible.Y.FromNative());

        /// <summary>
        /// Copies the value and maps the unit back; an unknown unit throws from the measure-unit
        /// mapping.
        /// </summary>
        internal static Common.Geometry.Unified.FloatWithUnit FromNative(this Common.Geometry.FloatWithUnit convertible) => new Common.Geometry.Unified.FloatWithUnit(convertible.Value, convertible.Unit.FromNative());

        /// <summary>
        /// Each side converts back independently, in left, top, right, bottom order.
        /// </summary>
        internal static Common.Geometry.Unified.MarginsWithUnit FromNative(this Common.Geometry.MarginsWithUnit convertible) => new Common.Geometry.Unified.MarginsWithUnit(convertible.Left.FromNative(), convertible.Top.FromNative(), convertible.Right.FromNative(), convertible.Bottom.FromNative());

        /// <summary>
        /// Turns native pixel coordinates into density-independent Xamarin.Forms coordinates by
        /// dividing by the application context's density: at density 2.0 the pixel point (300, 120)
        /// becomes (150, 60). It reverses the dp-to-pixel scaling of the point ToNative above.
        /// </summary>
        public static Xamarin.Forms.Point FromNative(this Common.Geometry.Point convertible)
        {
            return new Xamarin.Forms.Point(ConvertPixelsToDp(convertible.X, AndroidApp.Context),
                ConvertPixelsToDp(convertible.Y, AndroidApp.Context));
        }

        /// <summary>
        /// Each corner converts back through the point overload for its type, in top-left,
        /// top-right, bottom-right, bottom-left order.
        /// </summary>
        public static Common.Geometry.Unified.Quadrilateral FromNative(this Common.Geometry.Quadrilateral convertible) => new Common.Geometry.Unified.Quadrilateral(convertible.TopLeft.FromNative(), convertible.TopRight.FromNative(), convertible.BottomRight.FromNative(), convertible.BottomLeft.FromNative());

        /// <summary>
        /// Reverse of the leaf unit mapping; every FromNative for a unit-bearing value ends here,
        /// so an unknown native unit makes the whole composite conversion throw.
        /// </summary>
        internal static Common.Geometry.Unified.MeasureUnit FromNative(this Common.Geometry.MeasureUnit convertible)
        {
            if (convertible == Common.Geometry.MeasureUnit.Dip)
            {
                return Common.Geometry.Unified.MeasureUnit.Dip;
            }

            if (convertible == Common.Geometry.MeasureUnit.Fraction)
            {
                return Common.Geometry.Unified.MeasureUnit.Fraction;
            }

            if (convertible == Common.Geometry.MeasureUnit.Pixel)
            {
                return Common.Geometry.Unified.MeasureUnit.Pixel;
            }

            throw new ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Converts the size together with its units but passes Aspect through exactly as read,
        /// with no conversion.
        /// </summary>
        internal static Common.Geometry.Unified.SizeWithAspect FromNative(this Common.Geometry.SizeWithAspect convertible) => new Common.Geometry.Unified.SizeWithAspect(convertible.Size.FromNative(), convertible.Aspect);

        /// <summary>
        /// Width and height convert back independently, each keeping its own unit.
        /// </summary>
        internal static Common.Geometry.Unified.SizeWithUnit FromNative(this Common.Geometry.SizeWithUnit convertible) => new Common.Geometry.Unified.SizeWithUnit(convertible.Width.FromNative(), convertible.Height.FromNative());

        /// <summary>
        /// Four sizing modes map back by name; others throw.
        /// </summary>
        internal static Common.Geometry.Unified.SizingMode FromNative(this Common.Geometry.SizingMode convertible)
        {
            if (convertible == Common.Geometry.SizingMode.HeightAndAspectRatio)
            {
                return Common.Geometry.Unified.SizingMode.HeightAndAspectRatio;
            }

            if (convertible == Common.Geometry.SizingMode.WidthAndAspectRatio)
            {
                return Common.Geometry.Unified.SizingMode.WidthAndAspectRatio;
            }

            if (convertible == Common.Geometry.SizingMode.WidthAndHeight)
            {
                return Common.Geometry.Unified.SizingMode.WidthAndHeight;
            }

            if (convertible == Common.Geometry.SizingMode.ShorterDimensionAndAspectRatio)
            {
                return Common.Geometry.Unified.SizingMode.ShorterDimensionAndAspectRatio;
            }

            throw new ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Each of the four optional sizes goes through the null-conditional operator, so an absent
        /// one stays null on the unified side instead of throwing; only SizingMode is converted
        /// unconditionally, so an unknown mode throws even when every size converts.
        /// </summary>
        internal static Common.Geometry.Unified.SizeWithUnitAndAspect FromNative(
            this Common.Geometry.SizeWithUnitAndAspect convertible) => new Common.Geometry.Unified.SizeWithUnitAndAspect(
            convertible.WidthAndHeight?.FromNative(),
            convertible.WidthAndAspectRatio?.FromNative(),
            convertible.HeightAndAspectRatio?.FromNative(),
            convertible.ShorterDimensionAndAspectRatio?.FromNative(),
            convertible.SizingMode.FromNative()
        );

        /// <summary>
        /// Maps the native device orientation, aliased as Orientation, to the unified one. Unlike
        /// every other mapping here it never throws.
        /// </summary>
        internal static UnifiedOrientation FromNative(this Orientation convertible)
        {
            if (convertible == Orientation.Portrait)
            {
                return UnifiedOrientation.Portrait;
            }

            if (convertible == Orientation.PortraitUpsideDown)
            {
                return UnifiedOrientation.PortraitUpsideDown;
            }

            if (convertible == Orientation.LandscapeRight)
            {
                return UnifiedOrientation.LandscapeRight;
            }

            if (convertible == Orientation.LandscapeLeft)
            {
                return UnifiedOrientation.LandscapeLeft;
            }

            // Any value other than the four checked above falls through to Unknown, so callers
            // must treat Unknown as a normal result.
            return UnifiedOrientation.Unknown;
        }

        /// <summary>
        /// Two logo styles map back by name; others throw.
        /// </summary>
        internal static UnifiedLogoStyle FromNative(this LogoStyle convertible)
        {
            if (convertible == LogoStyle.Minimal)
            {
                return UnifiedLogoStyle.Minimal;
            }

            if (convertible == LogoStyle.Extended)
            {
                return UnifiedLogoStyle.Extended;
            }

            throw new ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Three viewfinder styles map back by name; others throw.
        /// </summary>
        internal static UI.Viewfinder.Unified.RectangularViewfinderStyle FromNative(this RectangularViewfinderStyle convertible)
        {
            if (convertible == RectangularViewfinderStyle.Legacy)
            {
                return UI.Viewfinder.Unified.RectangularViewfinderStyle.Legacy;
            }

            if (convertible == RectangularViewfinderStyle.Square)
            {
                return UI.Viewfinder.Unified.RectangularViewfinderStyle.Square;
            }

            if (convertible == RectangularViewfinderStyle.Rounded)
            {
                return UI.Viewfinder.Unified.RectangularViewfinderStyle.Rounded;
            }

            throw new ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Two line styles map back by name; others throw.
        /// </summary>
        internal static UI.Viewfinder.Unified.RectangularViewfinderLineStyle FromNative(this RectangularViewfinderLineStyle convertible)
        {
            if (convertible == RectangularViewfinderLineStyle.Light)
            {
                return UI.Viewfinder.Unified.RectangularViewfinderLineStyle.Light;
            }

            if (convertible == RectangularViewfinderLineStyle.Bold)
            {
                return UI.Viewfinder.Unified.RectangularViewfinderLineStyle.Bold;
            }

            throw new ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Obsolete like its ToNative counterpart; two styles map back by name and others throw.
        /// </summary>
        [Obsolete("This method has been deprecated and will be removed in the future.")]
        internal static UI.Viewfinder.Unified.LaserlineViewfinderStyle FromNative(this LaserlineViewfinderStyle convertible)
        {
            if (convertible == LaserlineViewfinderStyle.Legacy)
            {
                return UI.Viewfinder.Unified.LaserlineViewfinderStyle.Legacy;
            }

            if (convertible == LaserlineViewfinderStyle.Animated)
            {
                return UI.Viewfinder.Unified.LaserlineViewfinderStyle.Animated;
            }

            throw new ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Encodes the bitmap to PNG in memory and wraps the bytes in a new Xamarin.Forms Image
        /// whose source is a stream factory. The bitmap's pixels are read once, here, so later
        /// changes to the bitmap do not show in the returned image.
        /// </summary>
        public static Image FromNative(this Bitmap convertible)
        {
            var bitmapData = new MemoryStream();
            // PNG is lossless, so the quality value of 100 does not alter the pixels; the whole
            // encoded image stays in this stream, which the factory below keeps reachable for as
            // long as the image source lives.
            convertible.Compress(Bitmap.CompressFormat.Png, 100, bitmapData);
            bitmapData.Seek(0, SeekOrigin.Begin);

            // A fresh Image is returned on each call with only its source set; the caller places
            // and sizes it.
            Image image = new Image();
            // The factory returns a new MemoryStream over a copy of the encoded bytes on every
            // call. Ownership of each returned stream passes to the image source.
            image.Source = ImageSource.FromStream(() => { return new MemoryStream(bitmapData.ToArray()); });
            return image;
        }

        /// <summary>
        /// Seven directions, None and the two axis values included, map back by name; others throw.
        /// </summary>
        public static Common.Unified.Direction FromNative(this Common.Direction convertible)
        {
            if (convertible == Common.Direction.LeftToRight)
            {
                return Common.Unified.Direction.LeftToRight;
            }

            if (convertible == Common.Direction.RightToLeft)
            {
                return Common.Unified.Direction.RightToLeft;
            }

            if (convertible == Common.Direction.Horizontal)
            {
                return Common.Unified.Direction.Horizontal;
            }

            if (convertible == Common.Direction.TopToBottom)
            {
                return Common.Unified.Direction.TopToBottom;
            }

            if (convertible == Common.Direction.BottomToTop)
            {
                return Common.Unified.Direction.BottomToTop;
            }

            if (convertible == Common.Direction.Vertical)
            {
                return Common.Unified.Direction.Vertical;
            }

            if (convertible == Common.Direction.None)
            {
                return Common.Unified.Direction.None;
            }

            throw new ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Three modes map back by name; others throw.
        /// </summary>
        public static Source.Unified.BatterySavingMode FromNative(this Source.BatterySavingMode convertible)
        {
            if (convertible == BatterySavingMode.Auto)
            {
                return Source.Unified.BatterySavingMode.Auto;
            }

            if (convertible == BatterySavingMode.On)
            {
                return Source.Unified.BatterySavingMode.On;
            }

            if (convertible == BatterySavingMode.Off)
            {
                return Source.Unified.BatterySavingMode.Off;
            }

            throw new ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Two intentions map back by name; others throw.
        /// </summary>
        public static Source.Unified.ScanIntention FromNative(this ScanIntention convertible)
        {
            if (convertible == ScanIntention.Manual)
            {
                return Source.Unified.ScanIntention.Manual;
            }

            if (convertible == ScanIntention.Smart)
            {
                return Source.Unified.ScanIntention.Smart;
            }

            throw new ArgumentException(nameof(convertible));
        }
    }
}
