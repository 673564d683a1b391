/*
 * Converts values between the unified barcode types and their native counterparts in both
 * directions, through ToNative and FromNative extension methods. Most pairs are enum-like values
 * mapped member to member by name, and an unmapped input throws ArgumentException. Checksum,
 * CompositeType and CapturePreset are rebuilt flag by flag, so combined values carry across, while
 * Range is copied field by field. One method turns a Xamarin.Forms view into a sized and laid-out
 * Android view. The class keeps no state, so the methods can be called in any order.
 */
using System;

namespace Evsanix.DataCapture.Barcode.Unified.Implementation
{
    using Android.Views;
    using Xamarin.Forms;
    using Xamarin.Forms.Platform.Android;
    using Core.Data;
    using Data.Unified;
    using Tracking.Capture.Unified;

    /// <summary>
    /// Has only static extension methods and no fields. Each ToNative overload has a FromNative
    /// partner for the same type pair, except the Xamarin.Forms view conversion, which works one
    /// way only. When a member is added to either side of a pair, both directions need a new case,
    /// or that value throws at runtime instead of failing to compile.
    /// </summary>
    internal static class Extensions
    {
        /// <summary>
        /// Maps each unified symbology to the native member of the same name. All 33 members are
        /// listed, and anything else falls to the throwing arm.
        /// </summary>
        public static Data.Symbology ToNative(this Data.Unified.Symbology convertible)
        {
            // The discard arm catches any value outside the listed members, including integers
            // cast to the enum type. The exception's message is the parameter name.
            return convertible switch
            {
                Data.Unified.Symbology.Ean13Upca => Data.Symbology.Ean13Upca,
                Data.Unified.Symbology.Upce => Data.Symbology.Upce,
                Data.Unified.Symbology.Ean8 => Data.Symbology.Ean8,
                Data.Unified.Symbology.Code39 => Data.Symbology.Code39,
                Data.Unified.Symbology.Code93 => Data.Symbology.Code93,
                Data.Unified.Symbology.Code128 => Data.Symbology.Code128,
                Data.Unified.Symbology.Code11 => Data.Symbology.Code11,
                Data.Unified.Symbology.Code25 => Data.Symbology.Code25,
                Data.Unified.Symbology.Codabar => Data.Symbology.Codabar,
                Data.Unified.Symbology.InterleavedTwoOfFive => Data.Symbology.InterleavedTwoOfFive,
                Data.Unified.Symbology.MsiPlessey => Data.Symbology.MsiPlessey,
                Data.Unified.Symbology.Qr => Data.Symbology.Qr,
                Data.Unified.Symbology.DataMatrix => Data.Symbology.DataMatrix,
                Data.Unified.Symbology.Aztec => Data.Symbology.Aztec,
                Data.Unified.Symbology.MaxiCode => Data.Symbology.MaxiCode,
                Data.Unified.Symbology.DotCode => Data.Symbology.DotCode,
                Data.Unified.Symbology.Kix => Data.Symbology.Kix,
                Data.Unified.Symbology.Rm4scc => Data.Symbology.Rm4scc,
                Data.Unified.Symbology.Gs1Databar => Data.Symbology.Gs1Databar,
                Data.Unified.Symbology.Gs1DatabarExpanded => Data.Symbology.Gs1DatabarExpanded,
                Data.Unified.Symbology.Gs1DatabarLimited => Data.Symbology.Gs1DatabarLimited,
                Data.Unified.Symbology.Pdf417 => Data.Symbology.Pdf417,
                Data.Unified.Symbology.MicroPdf417 => Data.Symbology.MicroPdf417,
                Data.Unified.Symbology.MicroQr => Data.Symbology.MicroQr,
                Data.Unified.Symbology.Code32 => Data.Symbology.Code32,
                Data.Unified.Symbology.Lapa4sc => Data.Symbology.Lapa4sc,
                Data.Unified.Symbology.IataTwoOfFive => Data.Symbology.IataTwoOfFive,
                Data.Unified.Symbology.MatrixTwoOfFive => Data.Symbology.MatrixTwoOfFive,
                Data.Unified.Symbology.UspsIntelligentMail => Data.Symbology.UspsIntelligentMail,
                Data.Unified.Symbology.ArUco => Data.Symbology.ArUco,
                Data.Unified.Symbology.Upu4State => Data.Symbology.Upu4State,
                Data.Unified.Symbology.AustralianPost => Data.Symbology.AustralianPost,
                Data.Unified.Symbology.FrenchPost => Data.Symbology.FrenchPost,
                _ => throw new ArgumentException(nameof(convertible))
            };
        }

        /// <summary>
        /// Copies the three values in constructor order: minimum, maximum, step. No bounds or step
        /// checks are made here, so a unified range of 1, 10, 1 becomes a native range of 1, 10, 1,
        /// and an inverted range passes through unchanged.
        /// </summary>
        public static Core.Data.Range ToNative(this Data.Unified.Range convertible)
        {
            return new Core.Data.Range(convertible.Minimum, convertible.Maximum, convertible.Step);
        }

        /// <summary>
        /// Maps the two tracking scenarios A and B. Any other value throws ArgumentException.
        /// </summary>
        public static Tracking.Capture.BarcodeTrackingScenario ToNative(this Tracking.Capture.Unified.BarcodeTrackingScenario convertible)
        {
            // The unqualified BarcodeTrackingScenario in the arms resolves to the unified enum
            // through the Tracking.Capture.Unified using directive, while the results are spelled
            // out in full as the native type.
            return convertible switch
            {
                BarcodeTrackingScenario.A => Tracking.Capture.BarcodeTrackingScenario.A,
                BarcodeTrackingScenario.B => Tracking.Capture.BarcodeTrackingScenario.B,
                _ => throw new System.ArgumentException(nameof(convertible))
            };
        }

        /// <summary>
        /// Produces a laid-out Android view for a Xamarin.Forms view, sized in physical pixels from
        /// the view's WidthRequest and HeightRequest, so it can be passed where an
        /// Android.Views.View is expected. The size comes only from those two requests and not from
        /// measuring the content, so both must hold the wanted positive sizes before the call.
        /// </summary>
        public static Android.Views.View ToNative(this Xamarin.Forms.View view)
        {
            // A null view returns null instead of throwing, so callers with an optional view can
            // pass it straight through.
            if (view == null)
            {
                return null;
            }

            // Reuses the renderer already attached to the view when there is one, so calling this
            // twice for the same view returns the same native view. Otherwise it creates a
            // renderer with the application context rather than an activity context.
            var renderer = Xamarin.Forms.Platform.Android.Platform.GetRenderer(view) ??
                           Xamarin.Forms.Platform.Android.Platform.CreateRendererWithContext(view, Android.App.Application.Context);
            // The native view that the renderer wraps. It is sized below and returned.
            var internalView = renderer.View;
            // Updates the renderer's tracker layout before the Forms view is laid out on the next
            // line.
            renderer.Tracker.UpdateLayout();
            // Lays the Forms view out at the origin with its requested size, in device-independent
            // units, so its children are arranged before the native view gets its pixel bounds.
            view.Layout(new Xamarin.Forms.Rectangle(0, 0, view.WidthRequest, view.HeightRequest));
            // Screen metrics from the application context, which supply the density used to turn
            // device-independent units into pixels.
            var metrics = Android.App.Application.Context.Resources.DisplayMetrics;
            // Converts the width from dp to pixels with the display density. For example, a
            // WidthRequest of 100 on a screen with density 2.0 gives 200 pixels.
            var width = Android.Util.TypedValue.ApplyDimension(Android.Util.ComplexUnitType.Dip, (float)view.WidthRequest, metrics);
            // Same conversion for the height. A HeightRequest of 50 at density 2.0 gives 100
            // pixels.
            var height = Android.Util.TypedValue.ApplyDimension(Android.Util.ComplexUnitType.Dip, (float)view.HeightRequest, metrics);
            // Wraps the pixel size in a SizeRequest. Only its Request part is read on the next two
            // lines.
            var size = new Xamarin.Forms.SizeRequest(new Xamarin.Forms.Size(width, height));
            // The int casts drop the fraction, so 150.75 pixels becomes 150. The layout parameters
            // carry the same fixed pixel size to any parent the view is added to later.
            internalView.LayoutParameters = new Android.Views.ViewGroup.LayoutParams((int)size.Request.Width, (int)size.Request.Height);
            // Lays out the Android view at once at the origin with that pixel size, so it has real
            // bounds before it is attached to any parent.
            internalView.Layout(0, 0, (int)size.Request.Width, (int)size.Request.Height);

            return internalView;
        }
        /// <summary>
        /// Maps the two capture overlay styles, Legacy and Frame. Any other value throws.
        /// </summary>
        public static UI.Overlay.BarcodeCaptureOverlayStyle ToNative(this UI.Unified.BarcodeCaptureOverlayStyle convertible)
        {
            return convertible switch
            {
                UI.Unified.BarcodeCaptureOverlayStyle.Legacy => UI.Overlay.BarcodeCaptureOverlayStyle.Legacy,
                UI.Unified.BarcodeCaptureOverlayStyle.Frame => UI.Overlay.BarcodeCaptureOverlayStyle.Frame,
                _ => throw new System.ArgumentException(nameof(convertible))
            };
        }

        /// <summary>
        /// Maps the three tracking overlay styles, Legacy, Frame and Dot, by name. Any other value
        /// throws.
        /// </summary>
        public static Tracking.UI.Overlay.BarcodeTrackingBasicOverlayStyle ToNative(this Tracking.UI.Unified.BarcodeTrackingBasicOverlayStyle convertible)
        {
            return convertible switch
            {
                Tracking.UI.Unified.BarcodeTrackingBasicOverlayStyle.Legacy => Tracking.UI.Overlay.BarcodeTrackingBasicOverlayStyle.Legacy,
                Tracking.UI.Unified.BarcodeTrackingBasicOverlayStyle.Frame => Tracking.UI.Overlay.BarcodeTrackingBasicOverlayStyle.Frame,
                Tracking.UI.Unified.BarcodeTrackingBasicOverlayStyle.Dot => Tracking.UI.Overlay.BarcodeTrackingBasicOverlayStyle.Dot,
                _ => throw new System.ArgumentException(nameof(convertible))
            };
        }

        /// <summary>
        /// Maps the two selection freeze behaviours. A value that matches neither Manual nor
        /// ManualAndAutomatic throws ArgumentException.
        /// </summary>
        public static Selection.Capture.BarcodeSelectionFreezeBehavior ToNative(this Selection.Capture.Unified.BarcodeSelectionFreezeBehavior convertible)
        {
            return convertible switch
            {
                Selection.Capture.Unified.BarcodeSelectionFreezeBehavior.Manual => Selection.Capture.BarcodeSelectionFreezeBehavior.Manual,
                Selection.Capture.Unified.BarcodeSelectionFreezeBehavior.ManualAndAutomatic => Selection.Capture.BarcodeSelectionFreezeBehavior.ManualAndAutomatic,
                _ => throw new System.ArgumentException(nameof(convertible))
            };
        }

        /// <summary>
        /// Maps the two tap behaviours, ToggleSelection and RepeatSelection. Any other value
        /// throws.
        /// </summary>
        public static Selection.Capture.BarcodeSelectionTapBehavior ToNative(this Selection.Capture.Unified.BarcodeSelectionTapBehavior convertible)
        {
            return convertible switch
            {
                Selection.Capture.Unified.BarcodeSelectionTapBehavior.ToggleSelection => Selection.Capture.BarcodeSelectionTapBehavior.ToggleSelection,
                Selection.Capture.Unified.BarcodeSelectionTapBehavior.RepeatSelection => Selection.Capture.BarcodeSelectionTapBehavior.RepeatSelection,
                _ => throw new System.ArgumentException(nameof(convertible))
            };
        }

        /// <summary>
        /// Maps the selection overlay styles. Only Frame and Dot exist on this side, unlike the
        /// tracking overlay style, which also has Legacy.
        /// </summary>
        public static Selection.UI.Overlay.BarcodeSelectionBasicOverlayStyle ToNative(this Selection.UI.Unified.BarcodeSelectionBasicOverlayStyle convertible)
        {
            return convertible switch
            {
                Selection.UI.Unified.BarcodeSelectionBasicOverlayStyle.Frame => Selection.UI.Overlay.BarcodeSelectionBasicOverlayStyle.Frame,
                Selection.UI.Unified.BarcodeSelectionBasicOverlayStyle.Dot => Selection.UI.Overlay.BarcodeSelectionBasicOverlayStyle.Dot,
                _ => throw new System.ArgumentException(nameof(convertible))
            };
        }

        /// <summary>
        /// Maps the hand mode. Right is checked first here and Left first in FromNative, and order
        /// only decides which arm is tried first.
        /// </summary>
        public static Spark.UI.SparkScanViewHandMode ToNative(this Spark.UI.Unified.SparkScanViewHandMode convertible)
        {
            return convertible switch
            {
                Spark.UI.Unified.SparkScanViewHandMode.Right => Spark.UI.SparkScanViewHandMode.Right,
                Spark.UI.Unified.SparkScanViewHandMode.Left => Spark.UI.SparkScanViewHandMode.Left,
                _ => throw new System.ArgumentException(nameof(convertible))
            };
        }

        /// <summary>
        /// Maps the scanning behaviour, Single or Continuous. Any other value throws.
        /// </summary>
        public static Spark.UI.SparkScanScanningBehavior ToNative(this Spark.UI.Unified.SparkScanScanningBehavior convertible)
        {
            return convertible switch
            {
                Spark.UI.Unified.SparkScanScanningBehavior.Single => Spark.UI.SparkScanScanningBehavior.Single,
                Spark.UI.Unified.SparkScanScanningBehavior.Continuous => Spark.UI.SparkScanScanningBehavior.Continuous,
                _ => throw new System.ArgumentException(nameof(convertible))
            };
        }

        /// <summary>
        /// Maps the scanning precision, Default or Accurate. Any other value throws.
        /// </summary>
        public static Spark.UI.SparkScanScanningPrecision ToNative(this Spark.UI.Unified.SparkScanScanningPrecision convertible)
        {
            return convertible switch
            {
                Spark.UI.Unified.SparkScanScanningPrecision.Default => Spark.UI.SparkScanScanningPrecision.Default,
                Spark.UI.Unified.SparkScanScanningPrecision.Accurate => Spark.UI.SparkScanScanningPrecision.Accurate,
                _ => throw new System.ArgumentException(nameof(convertible))
            };
        }

        /// <summary>
        /// Maps the count view style, Icon or Dot. Any other value throws ArgumentException.
        /// </summary>
        public static Count.UI.BarcodeCountViewStyle ToNative(this Count.UI.Unified.BarcodeCountViewStyle convertible)
        {
            return convertible switch
            {
                Count.UI.Unified.BarcodeCountViewStyle.Icon => Count.UI.BarcodeCountViewStyle.Icon,
                Count.UI.Unified.BarcodeCountViewStyle.Dot => Count.UI.BarcodeCountViewStyle.Dot,
                _ => throw new ArgumentException(nameof(convertible))
            };
        }

        /// <summary>
        /// Only Brush is mapped, so every other value the unified enum may hold throws.
        /// </summary>
        public static Filter.UI.Overlay.BarcodeFilterHighlightType ToNative(this Filter.UI.Unified.BarcodeFilterHighlightType convertible)
        {
            return convertible switch
            {
                Filter.UI.Unified.BarcodeFilterHighlightType.Brush => Filter.UI.Overlay.BarcodeFilterHighlightType.Brush,
                _ => throw new ArgumentException(nameof(convertible))
            };
        }

        /// <summary>
        /// Maps the seven count statuses by name. None is an ordinary mapped value here, not an
        /// absent one, and it converts like the rest.
        /// </summary>
        public static Count.UI.BarcodeCountStatus ToNative(this Count.UI.Unified.BarcodeCountStatus convertible)
        {
            return convertible switch
            {
                Count.UI.Unified.BarcodeCountStatus.None => Count.UI.BarcodeCountStatus.None,
                Count.UI.Unified.BarcodeCountStatus.NotAvailable => Count.UI.BarcodeCountStatus.NotAvailable,
                Count.UI.Unified.BarcodeCountStatus.Expired => Count.UI.BarcodeCountStatus.Expired,
                Count.UI.Unified.BarcodeCountStatus.Fragile => Count.UI.BarcodeCountStatus.Fragile,
                Count.UI.Unified.BarcodeCountStatus.QualityCheck => Count.UI.BarcodeCountStatus.QualityCheck,
                Count.UI.Unified.BarcodeCountStatus.LowStock => Count.UI.BarcodeCountStatus.LowStock,
                Count.UI.Unified.BarcodeCountStatus.Wrong => Count.UI.BarcodeCountStatus.Wrong,
                _ => throw new ArgumentException(nameof(convertible))
            };
        }

        /// <summary>
        /// Maps the aimer behaviour, using the same two member names as the tap behaviour but a
        /// separate enum pair.
        /// </summary>
        public static Selection.Capture.BarcodeSelectionAimerBehavior ToNative(this Selection.Capture.Unified.BarcodeSelectionAimerBehavior convertible)
        {
            return convertible switch
            {
                Selection.Capture.Unified.BarcodeSelectionAimerBehavior.ToggleSelection => Selection.Capture.BarcodeSelectionAimerBehavior.ToggleSelection,
                Selection.Capture.Unified.BarcodeSelectionAimerBehavior.RepeatSelection => Selection.Capture.BarcodeSelectionAimerBehavior.RepeatSelection,
                _ => throw new ArgumentException(nameof(convertible))
            };
        }

        /// <summary>
        /// Maps the preview behaviour, Default or Persistent.
        /// </summary>
        public static Spark.UI.SparkScanPreviewBehavior ToNative(this Spark.UI.Unified.SparkScanPreviewBehavior convertible)
        {
            return convertible switch
            {
                Spark.UI.Unified.SparkScanPreviewBehavior.Default => Spark.UI.SparkScanPreviewBehavior.Default,
                Spark.UI.Unified.SparkScanPreviewBehavior.Persistent => Spark.UI.SparkScanPreviewBehavior.Persistent,
                _ => throw new ArgumentException(null, nameof(convertible))
            };
        }

        /// <summary>
        /// Reverse of the symbology mapping above. It tests equality one member at a time, and the
        /// first match returns. A late member such as FrenchPost goes through all 33 comparisons
        /// before it returns.
        /// </summary>
        public static Data.Unified.Symbology FromNative(this Data.Symbology convertible)
        {
            if (convertible == Data.Symbology.Ean13Upca) return Data.Unified.Symbology.Ean13Upca;
            if (convertible == Data.Symbology.Upce) return Data.Unified.Symbology.Upce;
            if (convertible == Data.Symbology.Ean8) return Data.Unified.Symbology.Ean8;
            if (convertible == Data.Symbology.Code39) return Data.Unified.Symbology.Code39;
            if (convertible == Data.Symbology.Code93) return Data.Unified.Symbology.Code93;
            if (convertible == Data.Symbology.Code128) return Data.Unified.Symbology.Code128;
            if (convertible == Data.Symbology.Code11) return Data.Unified.Symbology.Code11;
            if (convertible == Data.Symbology.Code25) return Data.Unified.Symbology.Code25;
            if (convertible == Data.Symbology.Codabar) return Data.Unified.Symbology.Codabar;
            if (convertible == Data.Symbology.InterleavedTwoOfFive) return Data.Unified.Symbology.InterleavedTwoOfFive;
            if (convertible == Data.Symbology.MsiPlessey) return Data.Unified.Symbology.MsiPlessey;
            if (convertible == Data.Symbology.Qr) return Data.Unified.Symbology.Qr;
            if (convertible == Data.Symbology.DataMatrix) return Data.Unified.Symbology.DataMatrix;
            if (convertible == Data.Symbology.Aztec) return Data.Unified.Symbology.Aztec;
            if (convertible == Data.Symbology.MaxiCode) return Data.Unified.Symbology.MaxiCode;
            if (convertible == Data.Symbology.DotCode) return Data.Unified.Symbology.DotCode;
            if (convertible == Data.Symbology.Kix) return Data.Unified.Symbology.Kix;
            if (convertible == Data.Symbology.Rm4scc) return Data.Unified.Symbology.Rm4scc;
            if (convertible == Data.Symbology.Gs1Databar) return Data.Unified.Symbology.Gs1Databar;
            if (convertible == Data.Symbology.Gs1DatabarExpanded) return Data.Unified.Symbology.Gs1DatabarExpanded;
            if (convertible == Data.Symbology.Gs1DatabarLimited) return Data.Unified.Symbology.Gs1DatabarLimited;
            if (convertible == Data.Symbology.Pdf417) return Data.Unified.Symbology.Pdf417;
            if (convertible == Data.Symbology.MicroPdf417) return Data.Unified.Symbology.MicroPdf417;
            if (convertible == Data.Symbology.MicroQr) return Data.Unified.Symbology.MicroQr;
            if (convertible == Data.Symbology.Code32) return Data.Unified.Symbology.Code32;
            if (convertible == Data.Symbology.Lapa4sc) return Data.Unified.Symbology.Lapa4sc;
            if (convertible == Data.Symbology.IataTwoOfFive) return Data.Unified.Symbology.IataTwoOfFive;
            if (convertible == Data.Symbology.MatrixTwoOfFive) return Data.Unified.Symbology.MatrixTwoOfFive;
            if (convertible == Data.Symbology.UspsIntelligentMail) return Data.Unified.Symbology.UspsIntelligentMail;
            if (convertible == Data.Symbology.ArUco) return Data.Unified.Symbology.ArUco;
            if (convertible == Data.Symbology.Upu4State) return Data.Unified.Symbology.Upu4State;
            if (convertible == Data.Symbology.AustralianPost) return Data.Unified.Symbology.AustralianPost;
            if (convertible == Data.Symbology.FrenchPost) return Data.Unified.Symbology.FrenchPost;
            // Reached only when none of the 33 comparisons matched.
            throw new System.ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Reverse of the range copy: minimum, maximum and step are passed through as they are,
        /// with no checks.
        /// </summary>
        public static Data.Unified.Range FromNative(this Core.Data.Range convertible)
        {
            return new Data.Unified.Range(convertible.Minimum, convertible.Maximum, convertible.Step);
        }

        /// <summary>
        /// Reverse of the scenario mapping. The unqualified return values resolve to the unified
        /// enum through the using directive.
        /// </summary>
        public static Tracking.Capture.Unified.BarcodeTrackingScenario FromNative(this Tracking.Capture.BarcodeTrackingScenario convertible)
        {
            if (convertible == Tracking.Capture.BarcodeTrackingScenario.A) return BarcodeTrackingScenario.A;
            if (convertible == Tracking.Capture.BarcodeTrackingScenario.B) return BarcodeTrackingScenario.B;
            // Reached for any native scenario other than A or B.
            throw new System.ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Reverse of the capture overlay style mapping.
        /// </summary>
        public static UI.Unified.BarcodeCaptureOverlayStyle FromNative(this UI.Overlay.BarcodeCaptureOverlayStyle convertible)
        {
            if (convertible == UI.Overlay.BarcodeCaptureOverlayStyle.Legacy) return UI.Unified.BarcodeCaptureOverlayStyle.Legacy;
            if (convertible == UI.Overlay.BarcodeCaptureOverlayStyle.Frame) return UI.Unified.BarcodeCaptureOverlayStyle.Frame;
            throw new System.ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Reverse of the tracking overlay style mapping, covering Legacy, Frame and Dot.
        /// </summary>
        public static Tracking.UI.Unified.BarcodeTrackingBasicOverlayStyle FromNative(this Tracking.UI.Overlay.BarcodeTrackingBasicOverlayStyle convertible)
        {
            if (convertible == Tracking.UI.Overlay.BarcodeTrackingBasicOverlayStyle.Legacy) return Tracking.UI.Unified.BarcodeTrackingBasicOverlayStyle.Legacy;
            if (convertible == Tracking.UI.Overlay.BarcodeTrackingBasicOverlayStyle.Frame) return Tracking.UI.Unified.BarcodeTrackingBasicOverlayStyle.Frame;
            if (convertible == Tracking.UI.Overlay.BarcodeTrackingBasicOverlayStyle.Dot) return Tracking.UI.Unified.BarcodeTrackingBasicOverlayStyle.Dot;
            throw new System.ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Reverse of the freeze behaviour mapping.
        /// </summary>
        public static Selection.Capture.Unified.BarcodeSelectionFreezeBehavior FromNative(this Selection.Capture.BarcodeSelectionFreezeBehavior convertible)
        {
            if (convertible == Selection.Capture.BarcodeSelectionFreezeBehavior.Manual) return Selection.Capture.Unified.BarcodeSelectionFreezeBehavior.Manual;
            if (convertible == Selection.Capture.BarcodeSelectionFreezeBehavior.ManualAndAutomatic) return Selection.Capture.Unified.BarcodeSelectionFreezeBehavior.ManualAndAutomatic;
            throw new System.ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Reverse of the tap behaviour mapping.
        /// </summary>
        public static Selection.Capture.Unified.BarcodeSelectionTapBehavior FromNative(this Selection.Capture.BarcodeSelectionTapBehavior convertible)
        {
            if (convertible == Selection.Capture.BarcodeSelectionTapBehavior.ToggleSelection) return Selection.Capture.Unified.BarcodeSelectionTapBehavior.ToggleSelection;
            if (convertible == Selection.Capture.BarcodeSelectionTapBehavior.RepeatSelection) return Selection.Capture.Unified.BarcodeSelectionTapBehavior.RepeatSelection;
            throw new System.ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Reverse of the selection overlay style mapping, Frame and Dot only.
        /// </summary>
        public static Selection.UI.Unified.BarcodeSelectionBasicOverlayStyle FromNative(this Selection.UI.Overlay.BarcodeSelectionBasicOverlayStyle convertible)
        {
            if (convertible == Selection.UI.Overlay.BarcodeSelectionBasicOverlayStyle.Frame) return Selection.UI.Unified.BarcodeSelectionBasicOverlayStyle.Frame;
            if (convertible == Selection.UI.Overlay.BarcodeSelectionBasicOverlayStyle.Dot) return Selection.UI.Unified.BarcodeSelectionBasicOverlayStyle.Dot;
            throw new System.ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Reverse of the hand mode mapping. It checks Left before Right, and the result does not
        /// depend on that order.
        /// </summary>
        public static Spark.UI.Unified.SparkScanViewHandMode FromNative(this Spark.UI.SparkScanViewHandMode convertible)
        {
            if (convertible == Spark.UI.SparkScanViewHandMode.Left) return Spark.UI.Unified.SparkScanViewHandMode.Left;
            if (convertible == Spark.UI.SparkScanViewHandMode.Right) return Spark.UI.Unified.SparkScanViewHandMode.Right;
            throw new System.ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Reverse of the scanning behaviour mapping. It checks Continuous before Single.
        /// </summary>
        public static Spark.UI.Unified.SparkScanScanningBehavior FromNative(this Spark.UI.SparkScanScanningBehavior convertible)
        {
            if (convertible == Spark.UI.SparkScanScanningBehavior.Continuous) return Spark.UI.Unified.SparkScanScanningBehavior.Continuous;
            if (convertible == Spark.UI.SparkScanScanningBehavior.Single) return Spark.UI.Unified.SparkScanScanningBehavior.Single;
            throw new System.ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Reverse of the scanning precision mapping.
        /// </summary>
        public static Spark.UI.Unified.SparkScanScanningPrecision FromNative(this Spark.UI.SparkScanScanningPrecision convertible)
        {
            if (convertible == Spark.UI.SparkScanScanningPrecision.Default) return Spark.UI.Unified.SparkScanScanningPrecision.Default;
            if (convertible == Spark.UI.SparkScanScanningPrecision.Accurate) return Spark.UI.Unified.SparkScanScanningPrecision.Accurate;
            throw new System.ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Reverse of the count view style mapping.
        /// </summary>
        public static Count.UI.Unified.BarcodeCountViewStyle FromNative(this Count.UI.BarcodeCountViewStyle convertible)
        {
            if (convertible == Count.UI.BarcodeCountViewStyle.Icon) return Count.UI.Unified.BarcodeCountViewStyle.Icon;
            if (convertible == Count.UI.BarcodeCountViewStyle.Dot) return Count.UI.Unified.BarcodeCountViewStyle.Dot;
            throw new ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Only Brush converts back, so any other native highlight type throws.
        /// </summary>
        public static Filter.UI.Unified.BarcodeFilterHighlightType FromNative(this Filter.UI.Overlay.BarcodeFilterHighlightType convertible)
        {
            if (convertible == Filter.UI.Overlay.BarcodeFilterHighlightType.Brush) return Filter.UI.Unified.BarcodeFilterHighlightType.Brush;
            throw new ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Reverse of the count status mapping, covering the same seven members in the same order.
        /// </summary>
        public static Count.UI.Unified.BarcodeCountStatus FromNative(this Count.UI.BarcodeCountStatus convertible)
        {
            if (convertible == Count.UI.BarcodeCountStatus.None) return Count.UI.Unified.BarcodeCountStatus.None;
            if (convertible == Count.UI.BarcodeCountStatus.NotAvailable) return Count.UI.Unified.BarcodeCountStatus.NotAvailable;
            if (convertible == Count.UI.BarcodeCountStatus.Expired) return Count.UI.Unified.BarcodeCountStatus.Expired;
            if (convertible == Count.UI.BarcodeCountStatus.Fragile) return Count.UI.Unified.BarcodeCountStatus.Fragile;
            if (convertible == Count.UI.BarcodeCountStatus.QualityCheck) return Count.UI.Unified.BarcodeCountStatus.QualityCheck;
            if (convertible == Count.UI.BarcodeCountStatus.LowStock) return Count.UI.Unified.BarcodeCountStatus.LowStock;
            if (convertible == Count.UI.BarcodeCountStatus.Wrong) return Count.UI.Unified.BarcodeCountStatus.Wrong;
            throw new ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Reverse of the aimer behaviour mapping.
        /// </summary>
        public static Selection.Capture.Unified.BarcodeSelectionAimerBehavior FromNative(this Selection.Capture.BarcodeSelectionAimerBehavior convertible)
        {
            if (convertible == Selection.Capture.BarcodeSelectionAimerBehavior.ToggleSelection) return Selection.Capture.Unified.BarcodeSelectionAimerBehavior.ToggleSelection;
            if (convertible == Selection.Capture.BarcodeSelectionAimerBehavior.RepeatSelection) return Selection.Capture.Unified.BarcodeSelectionAimerBehavior.RepeatSelection;
            throw new ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Reverse of the preview behaviour mapping.
        /// </summary>
        public static Spark.UI.Unified.SparkScanPreviewBehavior FromNative(this Spark.UI.SparkScanPreviewBehavior convertible)
        {
            if (convertible == Spark.UI.SparkScanPreviewBehavior.Default) return Spark.UI.Unified.SparkScanPreviewBehavior.Default;
            if (convertible == Spark.UI.SparkScanPreviewBehavior.Persistent) return Spark.UI.Unified.SparkScanPreviewBehavior.Persistent;
            // Like its ToNative partner, this sets ParamName and leaves the message null.
            throw new ArgumentException(null, nameof(convertible));
        }

        /// <summary>
        /// Starts from the zero value and ORs in the native counterpart of each unified flag found,
        /// so combinations survive. For example, unified Mod10 with Mod47 set gives native Mod10
        /// with Mod47 set. Unified bits not listed here are dropped silently instead of throwing,
        /// unlike the single-value mappings.
        /// </summary>
        public static Data.Checksum ToNative(this Data.Unified.Checksum convertible)
        {
            // The empty starting value comes from casting zero, because no named empty member is
            // used.
            var result = (Data.Checksum)0;
            // HasFlag is true only when every bit of its argument is set in the input, so each
            // check below adds its flag only when all of its bits are present.
            if (convertible.HasFlag(Data.Unified.Checksum.Mod10))
            {
                result |= Data.Checksum.Mod10;
            }
            if (convertible.HasFlag(Data.Unified.Checksum.Mod11))
            {
                result |= Data.Checksum.Mod11;
            }
            if (convertible.HasFlag(Data.Unified.Checksum.Mod47))
            {
                result |= Data.Checksum.Mod47;
            }
            if (convertible.HasFlag(Data.Unified.Checksum.Mod103))
            {
                result |= Data.Checksum.Mod103;
            }
            // The combined-looking members are tested like the rest. A member that spans several
            // bits is added only when all of them are set in the input.
            if (convertible.HasFlag(Data.Unified.Checksum.Mod10AndMod10))
            {
                result |= Data.Checksum.Mod10AndMod10;
            }
            if (convertible.HasFlag(Data.Unified.Checksum.Mod10AndMod11))
            {
                result |= Data.Checksum.Mod10AndMod11;
            }
            if (convertible.HasFlag(Data.Unified.Checksum.Mod43))
            {
                result |= Data.Checksum.Mod43;
            }
            if (convertible.HasFlag(Data.Unified.Checksum.Mod16))
            {
                result |= Data.Checksum.Mod16;
            }
            // The result holds only the native flags whose unified counterparts were set.
            return result;
        }

        /// <summary>
        /// A single-value mapping, not a flag rebuild. An input must equal one of the six listed
        /// members exactly, so a value that combines members matches no arm and throws.
        /// </summary>
        public static Data.CompositeFlag ToNative(this Data.Unified.CompositeFlag convertible)
        {
            return convertible switch
            {
                Data.Unified.CompositeFlag.None => Data.CompositeFlag.None,
                Data.Unified.CompositeFlag.Unknown => Data.CompositeFlag.Unknown,
                Data.Unified.CompositeFlag.Linked => Data.CompositeFlag.Linked,
                Data.Unified.CompositeFlag.Gs1TypeA => Data.CompositeFlag.Gs1TypeA,
                Data.Unified.CompositeFlag.Gs1TypeB => Data.CompositeFlag.Gs1TypeB,
                Data.Unified.CompositeFlag.Gs1TypeC => Data.CompositeFlag.Gs1TypeC,
                _ => throw new ArgumentException(nameof(convertible))
            };
        }

        /// <summary>
        /// Rebuilds the composite type flag by flag from A, B and C. For example, unified A with C
        /// set gives native A with C set, and unlisted bits are dropped.
        /// </summary>
        public static Data.CompositeType ToNative(this Data.Unified.CompositeType convertible)
        {
            // Starts empty, so an input with none of A, B or C set returns the zero value.
            var result = (Data.CompositeType)0;
            if (convertible.HasFlag(Data.Unified.CompositeType.A))
            {
                result |= Data.CompositeType.A;
            }
            if (convertible.HasFlag(Data.Unified.CompositeType.B))
            {
                result |= Data.CompositeType.B;
            }
            if (convertible.HasFlag(Data.Unified.CompositeType.C))
            {
                result |= Data.CompositeType.C;
            }
            return result;
        }

        /// <summary>
        /// Rebuilds the capture presets flag by flag, so several presets set together carry across
        /// as one combined native value. Unlisted bits are dropped.
        /// </summary>
        public static Data.CapturePreset ToNative(this Data.Unified.CapturePreset convertible)
        {
            // Starts from zero, and each preset found below is ORed in.
            var result = (Data.CapturePreset)0;
            if (convertible.HasFlag(Data.Unified.CapturePreset.Transport))
            {
                result |= Data.CapturePreset.Transport;
            }
            if (convertible.HasFlag(Data.Unified.CapturePreset.Logistics))
            {
                result |= Data.CapturePreset.Logistics;
            }
            if (convertible.HasFlag(Data.Unified.CapturePreset.Retail))
            {
                result |= Data.CapturePreset.Retail;
            }
            if (convertible.HasFlag(Data.Unified.CapturePreset.Healthcare))
            {
                result |= Data.CapturePreset.Healthcare;
            }
            if (convertible.HasFlag(Data.Unified.CapturePreset.Manufacturing))
            {
                result |= Data.CapturePreset.Manufacturing;
            }
            return result;
        }

        /// <summary>
        /// Reverse of the checksum rebuild, with the same eight flags in the same order. Native
        /// bits without a listed counterpart are dropped.
        /// </summary>
        public static Data.Unified.Checksum FromNative(this Data.Checksum convertible)
        {
            // Starts from the zero unified value, and matching flags are ORed in below.
            var result = (Data.Unified.Checksum)0;
            if (convertible.HasFlag(Data.Checksum.Mod10))
            {
                result |= Data.Unified.Checksum.Mod10;
            }
            if (convertible.HasFlag(Data.Checksum.Mod11))
            {
                result |= Data.Unified.Checksum.Mod11;
            }
            if (convertible.HasFlag(Data.Checksum.Mod47))
            {
                result |= Data.Unified.Checksum.Mod47;
            }
            if (convertible.HasFlag(Data.Checksum.Mod103))
            {
                result |= Data.Unified.Checksum.Mod103;
            }
            if (convertible.HasFlag(Data.Checksum.Mod10AndMod10))
            {
                result |= Data.Unified.Checksum.Mod10AndMod10;
            }
            if (convertible.HasFlag(Data.Checksum.Mod10AndMod11))
            {
                result |= Data.Unified.Checksum.Mod10AndMod11;
            }
            if (convertible.HasFlag(Data.Checksum.Mod43))
            {
                result |= Data.Unified.Checksum.Mod43;
            }
            if (convertible.HasFlag(Data.Checksum.Mod16))
            {
                result |= Data.Unified.Checksum.Mod16;
            }
            return result;
        }

        /// <summary>
        /// Reverse of the composite flag mapping. It needs an exact match to one of the six
        /// members, or it throws.
        /// </summary>
        public static Data.Unified.CompositeFlag FromNative(this Data.CompositeFlag convertible)
        {
            return convertible switch
            {
                Data.CompositeFlag.None => Data.Unified.CompositeFlag.None,
                Data.CompositeFlag.Unknown => Data.Unified.CompositeFlag.Unknown,
                Data.CompositeFlag.Linked => Data.Unified.CompositeFlag.Linked,
                Data.CompositeFlag.Gs1TypeA => Data.Unified.CompositeFlag.Gs1TypeA,
                Data.CompositeFlag.Gs1TypeB => Data.Unified.CompositeFlag.Gs1TypeB,
                Data.CompositeFlag.Gs1TypeC => Data.Unified.CompositeFlag.Gs1TypeC,
                _ => throw new ArgumentException(nameof(convertible))
            };
        }

        /// <summary>
        /// Reverse of the composite type rebuild, flag by flag from A, B and C.
        /// </summary>
        public static Data.Unified.CompositeType FromNative(this Data.CompositeType convertible)
        {
            var result = (Data.Unified.CompositeType)0;
            if (convertible.HasFlag(Data.CompositeType.A))
            {
                result |= Data.Unified.CompositeType.A;
            }
            if (convertible.HasFlag(Data.CompositeType.B))
            {
                result |= Data.Unified.CompositeType.B;
            }
            if (convertible.HasFlag(Data.CompositeType.C))
            {
                result |= Data.Unified.CompositeType.C;
            }
            return result;
        }

        /// <summary>
        /// Reverse of the capture preset rebuild, flag by flag over the same five presets.
        /// </summary>
        public static Data.Unified.CapturePreset FromNative(this Data.CapturePreset convertible)
        {
            var result = (Data.Unified.CapturePreset)0;
            if (convertible.HasFlag(Data.CapturePreset.Transport))
            {
                result |= Data.Unified.CapturePreset.Transport;
            }
            if (convertible.HasFlag(Data.CapturePreset.Logistics))
            {
                result |= Data.Unified.CapturePreset.Logistics;
            }
            if (convertible.HasFlag(Data.CapturePreset.Retail))
            {
                result |= Data.Unified.CapturePreset.Retail;
            }
            if (convertible.HasFlag(Data.CapturePreset.Healthcare))
            {
                result |= Data.Unified.CapturePreset.Healthcare;
            }
            if (convertible.HasFlag(Data.CapturePreset.Manufacturing))
            {
                result |= Data.Unified.CapturePreset.Manufacturing;
            }
            // The result holds the unified flags whose native counterparts were set in the input.
            return result;
        }
    }
}
