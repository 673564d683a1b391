/*
 * Contract that every SparkScan view implementation fills. It covers lifecycle hooks, start and
 * pause, feedback, toolbar events, button visibility, capture button texts, colors and toasts. It
 * also has two static hooks for platform queries, which SparkScanViewFactory assigns in its static
 * constructor. Several members are obsolete and have a renamed or newer replacement listed next to
 * them.
 */
using System;
using Evsanix.DataCapture.Barcode.Spark.Feedback.Unified;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified.Shared
{
    internal abstract class SparkScanViewAbstract
    {
        /// <summary>
        /// Static and null until a SparkScanViewFactory static constructor assigns it to read the
        /// platform view's flag. Calling it before then throws a null reference exception.
        /// </summary>
        public static Func<bool> HardwareTriggerSupported { get; set; }

        /// <summary>
        /// Also assigned by the SparkScanViewFactory static constructor.
        /// SparkScanViewFactory.IsSupported requires it to be non-null.
        /// </summary>
        public static Func<Evsanix.DataCapture.Core.UI.Style.Unified.Brush> DefaultBrush { get; set; }

        /// <summary>
        /// Lifecycle hooks that the hosting page forwards to the view. OnAppearing below is the
        /// counterpart.
        /// </summary>
        public abstract void OnDisappearing();

        public abstract void OnAppearing();

        /// <summary>
        /// A delegate that supplies feedback, replacing the per-call push through the obsolete
        /// EmitFeedback.
        /// </summary>
        public abstract ISparkScanFeedbackDelegate Feedback { get; set; }

        [Obsolete("Use Feedback property instead.")]
        public abstract void EmitFeedback(ISparkScanViewFeedback feedback);

        public abstract void StartScanning();

        public abstract void PauseScanning();

        [Obsolete("This property is deprecated as it's no longer needed.")]
        public abstract bool ShouldShowScanAreaGuides { get; set; }

        [Obsolete("See SparkScanBarcodeFeedback class and ISparkScanFeedbackDelegate interface.")]
        public abstract Evsanix.DataCapture.Core.UI.Style.Unified.Brush Brush { get; set; }

        public abstract event EventHandler<SparkScanViewEventArgs> BarcodeCountButtonTapped;

        [Obsolete("This event was renamed. Use BarcodeFindButtonTapped instead.")]
        public abstract event EventHandler<SparkScanViewEventArgs> FastFindButtonTapped;

        public abstract event EventHandler<SparkScanViewEventArgs> BarcodeFindButtonTapped;

        public abstract bool BarcodeCountButtonVisible { get; set; }

        [Obsolete("This property was renamed. Use BarcodeFindButtonVisible instead.")]
        public abstract bool FastFindButtonVisible { get; set; }

        public abstract bool BarcodeFindButtonVisible { get; set; }

        public abstract bool TargetModeButtonVisible { get; set; }

        public abstract bool ScanningBehaviorButtonVisible { get; set; }

        public abstract bool TorchButtonVisible { get; set; }

        [Obsolete("This property is deprecated as sound mode button will be removed in the future.")]
        public abstract bool SoundModeButtonVisible { get; set; }

        [Obsolete("This property is deprecated as haptic mode button will be removed in the future.")]
        public abstract bool HapticModeButtonVisible { get; set; }

        public abstract bool HandModeButtonVisible { get; set; }

        [Obsolete("This property does not have any effects")]
        public abstract bool ShouldShowTargetModeHint { get; set; }

        public abstract string StopCapturingText { get; set; }

        public abstract string StartCapturingText { get; set; }

        public abstract string ResumeCapturingText { get; set; }

        public abstract string ScanningCapturingText { get; set; }

        [Obsolete("This property does not have any effects.")]
        public abstract string TargetModeHintText { get; set; }

        /// <summary>
        /// The nullable colors here and below allow an unset state apart from any explicit Color.
        /// </summary>
        public abstract Xamarin.Forms.Color? CaptureButtonBackgroundColor { get; set; }

        public abstract Xamarin.Forms.Color? CaptureButtonActiveBackgroundColor { get; set; }

        public abstract Xamarin.Forms.Color? CaptureButtonTintColor { get; set; }

        public abstract Xamarin.Forms.Color? ToolbarBackgroundColor { get; set; }

        public abstract Xamarin.Forms.Color? ToolbarIconActiveTintColor { get; set; }

        public abstract Xamarin.Forms.Color? ToolbarIconInactiveTintColor { get; set; }

        public abstract bool ZoomSwitchControlVisible { get; set; }

        public abstract bool PreviewSizeControlVisible { get; set; }

        public abstract bool CameraSwitchButtonVisible { get; set; }

        /// <summary>
        /// Shows the given text as a toast on the view.
        /// </summary>
        public abstract void ShowToast(string text);
    }
}
