/*
 * Bridges the cross-platform SparkScan view onto the native Android SparkScan view held in
 * PlatformImpl, which the constructor builds from the native context, scan mode and settings found
 * behind the unified objects. Nearly every property and command forwards straight to that native
 * view, converting Forms colors and mapping brushes and feedback delegates between the two layers.
 * Event subscriptions wrap each unified handler in a native one that swaps the native sender for
 * the registered unified view. The DependencyRegistry holds the two-way link between native and
 * unified view, which the constructor fills in and every event wrapper reads. OnInitialize then
 * pushes the unified view's values onto the native view, rewriting two default texts according to
 * HoldToScanEnabled on the settings kept from the constructor.
 */
using System;
using System.Collections.Generic;
using Android.Views;
using Evsanix.DataCapture.Barcode.Spark.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Barcode.Spark.UI;
using Evsanix.DataCapture.Barcode.Spark.UI.Unified.Shared;
using Evsanix.DataCapture.Core.Source.Unified;
using Evsanix.DataCapture.Barcode.Spark.Feedback.Unified;
using Evsanix.DataCapture.Barcode.Spark.Feedback.Unified.Implementation;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using CoreUnified = Evsanix.DataCapture.Core.Capture.Unified;
using CoreCapture = Evsanix.DataCapture.Core.Capture;
using SparkUnified = Evsanix.DataCapture.Barcode.Spark.Capture.Unified;
using SparkCapture = Evsanix.DataCapture.Barcode.Spark.Capture;
using Forms = Xamarin.Forms;
using Evsanix.DataCapture.Core.UI.Style.Unified;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified.Implementation
{
    internal class SparkScanViewImplementation : SparkScanViewAbstract
    {
        /// <summary>
        /// Assigned only in the constructor, so every forwarded member in this class acts on the
        /// same native instance.
        /// </summary>
        public UI.SparkScanView PlatformImpl { get; private set; }
        
        /// <summary>
        /// Kept so the two text helpers at the end can read HoldToScanEnabled when OnInitialize
        /// runs.
        /// </summary>
        private SparkScanViewSettings viewSettings;
        /// <summary>
        /// The unified delegate as last set; the getter returns this rather than reading the native
        /// view, which only ever sees a redirector around it.
        /// </summary>
        private ISparkScanFeedbackDelegate feedbackDelegate;

        /// <summary>
        /// Maps each unified handler given to FastFindButtonTapped to the native wrapper made for
        /// it, so remove can find the exact wrapper that was attached.
        /// </summary>
        private readonly Dictionary<EventHandler<SparkScanViewEventArgs>, EventHandler<SparkCapture.SparkScanViewEventArgs>> fastFindButtonTappedHandlers =
            new Dictionary<EventHandler<SparkScanViewEventArgs>, EventHandler<SparkCapture.SparkScanViewEventArgs>>();
        /// <summary>
        /// Same mapping for BarcodeFindButtonTapped, kept apart from the fast-find map.
        /// </summary>
        private readonly Dictionary<EventHandler<SparkScanViewEventArgs>, EventHandler<SparkCapture.SparkScanViewEventArgs>> barcodeFindButtonTappedHandlers =
            new Dictionary<EventHandler<SparkScanViewEventArgs>, EventHandler<SparkCapture.SparkScanViewEventArgs>>();

        public SparkScanViewImplementation(View parentView, 
            CoreUnified.DataCaptureContext dataCaptureContext, 
            SparkUnified.SparkScan sparkScan,
            SparkScanViewSettings viewSettings, 
            SparkScanView view)
        {
            // Each unified argument is resolved to its native counterpart: the context through the
            // registry, the scan mode and settings by casting their Current to the Android
            // implementation types, so objects backed by any other implementation fail here with
            // an InvalidCastException.
            PlatformImpl = UI.SparkScanView.Create(parentView,
                DependencyRegistry<CoreCapture.DataCaptureContext>.Get(dataCaptureContext),
                ((SparkScanImplementation)sparkScan.Current).PlatformImpl,
                ((SparkScanViewSettingsImplementation)viewSettings.Current).PlatformImpl);
            
            this.viewSettings = viewSettings;

            // Registers both directions: native to unified lets the event wrappers report the
            // unified view as sender, and unified to native makes this native view reachable from
            // the unified one through the registry.
            DependencyRegistry<SparkScanView>.Add(PlatformImpl, view);
            DependencyRegistry<UI.SparkScanView>.Add(view, PlatformImpl);
        }

        #region Capture button colors

        /// <summary>
        /// The null-conditional conversions let null pass through both ways, so assigning null
        /// hands null to the native property; the other five color properties follow the same rule.
        /// </summary>
        public override Forms.Color? CaptureButtonBackgroundColor
        {
            get => PlatformImpl.CaptureButtonBackgroundColor?.FromNative();
            set => PlatformImpl.CaptureButtonBackgroundColor = value?.ToNative();
        }

        public override Forms.Color? CaptureButtonActiveBackgroundColor
        {
            get => PlatformImpl.CaptureButtonActiveBackgroundColor?.FromNative();
            set => PlatformImpl.CaptureButtonActiveBackgroundColor = value?.ToNative();
        }

        public override Forms.Color? CaptureButtonTintColor
        {
            get => PlatformImpl.CaptureButtonTintColor?.FromNative();
            set => PlatformImpl.CaptureButtonTintColor = value?.ToNative();
        }

        #endregion

        #region Toolbar colors

        public override Forms.Color? ToolbarBackgroundColor
        {
            get => PlatformImpl.ToolbarBackgroundColor?.FromNative();
            set => PlatformImpl.ToolbarBackgroundColor = value?.ToNative();
        }

        public override Forms.Color? ToolbarIconActiveTintColor
        {
            get => PlatformImpl.ToolbarIconActiveTintColor?.FromNative();
            set => PlatformImpl.ToolbarIconActiveTintColor = value?.ToNative();
        }

        public override Forms.Color? ToolbarIconInactiveTintColor
        {
            get => PlatformImpl.ToolbarIconInactiveTintColor?.FromNative();
            set => PlatformImpl.ToolbarIconInactiveTintColor = value?.ToNative();
        }

        #endregion

        #region Events

        public override event EventHandler<SparkScanViewEventArgs> BarcodeCountButtonTapped
        {
            add
            {
                // The native sender is looked up in the registry entry made by the constructor;
                // when found, the unified view is passed as sender, otherwise the native sender is
                // passed instead, and the args are built from the lookup result either way.
                EventHandler<SparkCapture.SparkScanViewEventArgs> handler = (sender, args) =>
                {
                    DependencyRegistry<SparkScanView>.TryGet(sender, out var sparkScanView);
                    var sparkScanViewEventArgs = new SparkScanViewEventArgs(sparkScanView);
                    value(sparkScanView ?? sender, sparkScanViewEventArgs);
                };
                // Keyed on the unified delegate in the shared registry, so remove can later fetch
                // the wrapper that was actually attached to the native event.
                DependencyRegistry<EventHandler<SparkCapture.SparkScanViewEventArgs>>.Add(value, handler);
                PlatformImpl.BarcodeCountButtonTapped += handler;
            }
            remove
            {
                // A delegate that was never added finds no wrapper and the call does nothing.
                if (DependencyRegistry<EventHandler<SparkCapture.SparkScanViewEventArgs>>.TryGet(value, out var eventHandler) && eventHandler != null)
                {
                    PlatformImpl.BarcodeCountButtonTapped -= eventHandler;
                }
            }
        }

        [Obsolete("This event was renamed. Use BarcodeFindButtonTapped instead.")]
        public override event EventHandler<SparkScanViewEventArgs> FastFindButtonTapped
        {
            add
            {
                EventHandler<SparkCapture.SparkScanViewEventArgs> handler = (sender, args) =>
                {
                    DependencyRegistry<SparkScanView>.TryGet(sender, out var sparkScanView);
                    var sparkScanViewEventArgs = new SparkScanViewEventArgs(sparkScanView);
                    value(sparkScanView ?? sender, sparkScanViewEventArgs);
                };
                // This follows the same wrap-and-register pattern as BarcodeCountButtonTapped, with
                // a map of its own so one delegate can be attached to several of these events.
                fastFindButtonTappedHandlers[value] = handler;
                // Indexer assignment keeps only the newest wrapper per delegate, so if the same
                // delegate is added twice, remove detaches just the second wrapper.
                PlatformImpl.FastFindButtonTapped += handler;
            }
            remove
            {
                // A delegate that was never added finds nothing in the map and is skipped.
                if (fastFindButtonTappedHandlers.TryGetValue(value, out var eventHandler) && eventHandler != null)
                {
                    PlatformImpl.FastFindButtonTapped -= eventHandler;
                }
            }
        }
        
        public override event EventHandler<SparkScanViewEventArgs> BarcodeFindButtonTapped
        {
            add
            {
                EventHandler<SparkCapture.SparkScanViewEventArgs> handler = (sender, args) =>
                {
                    DependencyRegistry<SparkScanView>.TryGet(sender, out var sparkScanView);
                    var sparkScanViewEventArgs = new SparkScanViewEventArgs(sparkScanView);
                    value(sparkScanView ?? sender, sparkScanViewEventArgs);
                };
                // This follows the same wrap-and-register pattern, with a map of its own.
                barcodeFindButtonTappedHandlers[value] = handler;
                PlatformImpl.BarcodeFindButtonTapped += handler;
            }
            remove
            {
                if (barcodeFindButtonTappedHandlers.TryGetValue(value, out var eventHandler) && eventHandler != null)
                {
                    PlatformImpl.BarcodeFindButtonTapped -= eventHandler;
                }
            }
        }

        #endregion

        #region Properties

        [Obsolete("This property is deprecated as it's no longer needed.")]
        public override bool ShouldShowScanAreaGuides
        {
            get => PlatformImpl.ShouldShowScanAreaGuides;
            set => PlatformImpl.ShouldShowScanAreaGuides = value;
        }

        [Obsolete("See SparkScanBarcodeFeedback class and ISparkScanFeedbackDelegate interface.")]
        public override Brush Brush
        {
            get
            {
                // Returns the unified brush the setter registered for the current native brush; if
                // none is registered, a new unified wrapper is made around the native brush on
                // each read and is not stored.
                if (!DependencyRegistry<Brush>.TryGet(PlatformImpl.Brush, out var brush) || brush == null)
                {
                    brush = Brush.Factory.Create(PlatformImpl.Brush);
                }
                return brush;
            }
            set
            {
                // Resolves the native brush behind the unified one, then records the reverse link
                // so the getter hands back this same unified object instead of a fresh wrapper.
                PlatformImpl.Brush = DependencyRegistry<Core.UI.Style.Brush>.Get(value);
                DependencyRegistry<Brush>.Add(PlatformImpl.Brush, value);
            }
        }

        public override bool BarcodeCountButtonVisible
        {
            get => PlatformImpl.BarcodeCountButtonVisible;
            set => PlatformImpl.BarcodeCountButtonVisible = value;
        }

        [Obsolete("This property was renamed. Use BarcodeFindButtonVisible instead.")]
        public override bool FastFindButtonVisible
        {
            get => PlatformImpl.FastFindButtonVisible;
            set => PlatformImpl.FastFindButtonVisible = value;
        }
        
        public override bool BarcodeFindButtonVisible
        {
            get => PlatformImpl.BarcodeFindButtonVisible;
            set => PlatformImpl.BarcodeFindButtonVisible = value;
        }

        public override bool TargetModeButtonVisible
        {
            get => PlatformImpl.TargetModeButtonVisible;
            set => PlatformImpl.TargetModeButtonVisible = value;
        }

        public override bool ScanningBehaviorButtonVisible
        {
            get => PlatformImpl.ScanningBehaviorButtonVisible;
            set => PlatformImpl.ScanningBehaviorButtonVisible = value;
        }

        public override bool TorchButtonVisible
        {
            get => PlatformImpl.TorchButtonVisible;
            set => PlatformImpl.TorchButtonVisible = value;
        }

        [Obsolete("This property is deprecated as sound mode button will be removed in the future.")]
        public override bool SoundModeButtonVisible
        {
            get => PlatformImpl.SoundModeButtonVisible;
            set => PlatformImpl.SoundModeButtonVisible = value;
        }

        [Obsolete("This property is deprecated as haptic mode button will be removed in the future.")]
        public override bool HapticModeButtonVisible
        {
            get => PlatformImpl.HapticModeButtonVisible;
            set => PlatformImpl.HapticModeButtonVisible = value;
        }

        public override bool HandModeButtonVisible
        {
            get => PlatformImpl.HandModeButtonVisible;
            set => PlatformImpl.HandModeButtonVisible = value;
        }

        [Obsolete("This property does not have any effects.")]
        public override bool ShouldShowTargetModeHint
        {
            get => PlatformImpl.ShouldShowTargetModeHint;
            set => PlatformImpl.ShouldShowTargetModeHint = value;
        }

        public override string StopCapturingText
        {
            get => PlatformImpl.StopCapturingText;
            set => PlatformImpl.StopCapturingText = value;
        }

        public override string StartCapturingText
        {
            get => PlatformImpl.StartCapturingText;
            set => PlatformImpl.StartCapturingText = value;
        }

        public override string ResumeCapturingText
        {
            get => PlatformImpl.ResumeCapturingText;
            set => PlatformImpl.ResumeCapturingText = value;
        }

        public override string ScanningCapturingText
        {
            get => PlatformImpl.ScanningCapturingText;
            set => PlatformImpl.ScanningCapturingText = value;
        }

        [Obsolete("This property does not have any effects.")]
        public override string TargetModeHintText
        {
            get => PlatformImpl.TargetModeHintText;
            set => PlatformImpl.TargetModeHintText = value;
        }

        public override bool ZoomSwitchControlVisible
        {
            get => PlatformImpl.ZoomSwitchControlVisible;
            set => PlatformImpl.ZoomSwitchControlVisible = value;
        }

        public override bool PreviewSizeControlVisible
        {
            get => PlatformImpl.PreviewSizeControlVisible;
            set => PlatformImpl.PreviewSizeControlVisible = value;
        }

        public override bool CameraSwitchButtonVisible
        {
            get => PlatformImpl.CameraSwitchButtonVisible;
            set => PlatformImpl.CameraSwitchButtonVisible = value;
        }

        public override ISparkScanFeedbackDelegate Feedback { 
            get => feedbackDelegate;
            set { 
                feedbackDelegate = value;
                // The native view receives a redirector that forwards its callbacks to the unified
                // delegate; null clears the native side as well.
                PlatformImpl.Feedback = value != null ? new SparkScanFeedbackDelegateRedirector(value) : null;
            }
        }

        #endregion

        [Obsolete("Use Feedback property instead.")]
        public override void EmitFeedback(ISparkScanViewFeedback feedback)
        {
            // Only success and error feedback are mapped, each through the Android implementation
            // behind its Current; any other feedback type matches no case and is silently ignored.
            switch (feedback)
            {
                case SparkScanViewSuccessFeedback success:
                    PlatformImpl.EmitFeedback(((SparkScanViewSuccessFeedbackImplementation)success.Current).PlatformImpl);
                    break;
                case SparkScanViewErrorFeedback error:
                    PlatformImpl.EmitFeedback(((SparkScanViewErrorFeedbackImplementation)error.Current).PlatformImpl);
                    break;
            }
        }

        public override void OnDisappearing()
        {
            // Page lifecycle maps onto the native pause and resume: disappearing pauses the native
            // view, appearing resumes it.
            PlatformImpl.OnPause();
        }
        public override void OnAppearing()
        {
            PlatformImpl.OnResume();
        }
        
        public override void PauseScanning()
        {
            PlatformImpl.PauseScanning();
        }

        public override void StartScanning()
        {
            PlatformImpl.StartScanning();
        }

        public override void ShowToast(string text)
        {
            PlatformImpl.ShowToast(text);
        }

        /// <summary>
        /// Copies each value from the unified view onto the native one through this class's own
        /// setters, so colors are converted and null colors pass through as null; obsolete settings
        /// are copied as well.
        /// </summary>
        public void OnInitialize(SparkScanView sparkScanView)
        {
            ShouldShowScanAreaGuides = sparkScanView.ShouldShowScanAreaGuides;
            
            SoundModeButtonVisible = sparkScanView.SoundModeButtonVisible;
            
            HapticModeButtonVisible = sparkScanView.HapticModeButtonVisible;
            
            FastFindButtonVisible = sparkScanView.FastFindButtonVisible;
            
            BarcodeCountButtonVisible = sparkScanView.BarcodeCountButtonVisible;

            BarcodeFindButtonVisible = sparkScanView.BarcodeFindButtonVisible;
            
            TargetModeButtonVisible = sparkScanView.TargetModeButtonVisible;
            
            ScanningBehaviorButtonVisible = sparkScanView.ScanningBehaviorButtonVisible;
            
            TorchButtonVisible = sparkScanView.TorchButtonVisible;

            HandModeButtonVisible = sparkScanView.HandModeButtonVisible;

            // Unlike the other texts, the start and scanning texts pass through helpers that may
            // rewrite the unified view's own property before it is copied, so the unified view
            // shows the replaced text afterwards too.
            StartCapturingText = GetStartScanningOrDefaultText(sparkScanView);

            StopCapturingText = sparkScanView.StopCapturingText;

            ResumeCapturingText = sparkScanView.ResumeCapturingText;

            ScanningCapturingText = GetScanningCapturingOrDefaultText(sparkScanView);

            CaptureButtonBackgroundColor = sparkScanView.CaptureButtonBackgroundColor;

            CaptureButtonActiveBackgroundColor = sparkScanView.CaptureButtonActiveBackgroundColor;

            CaptureButtonTintColor = sparkScanView.CaptureButtonTintColor;

            ToolbarBackgroundColor = sparkScanView.ToolbarBackgroundColor;
            
            ToolbarIconActiveTintColor = sparkScanView.ToolbarIconActiveTintColor;
            
            ToolbarIconInactiveTintColor = sparkScanView.ToolbarIconInactiveTintColor;
            
            ZoomSwitchControlVisible = sparkScanView.ZoomSwitchControlVisible;
            
            PreviewSizeControlVisible = sparkScanView.PreviewSizeControlVisible;
            
            CameraSwitchButtonVisible = sparkScanView.CameraSwitchButtonVisible;
        }
        
        /**
           This method checks whether the legacy behavior is enabled (no Tap and scan button)
           and handles the usage of the legacy text (appended with tap for compatibility reasons).
         */
        private string GetStartScanningOrDefaultText(SparkScanView sparkScanView)
        {
            // Example: with HoldToScanEnabled false and the text exactly "TAP OR HOLD TO SCAN",
            // the unified view's text becomes "TAP TO SCAN" and that is returned; any other text,
            // including different casing, or a null text, is returned unchanged.
            if (!this.viewSettings.HoldToScanEnabled && string.Compare(sparkScanView.StartCapturingText, "TAP OR HOLD TO SCAN") == 0)
            {
                sparkScanView.StartCapturingText = "TAP TO SCAN";
            }

            return sparkScanView.StartCapturingText;
        }
        
        /**
           This method checks whether the legacy behavior is enabled (no Tap and scan button)
           and handles the usage of the legacy text (appended with hold for compatibility reasons).
         */
        private string GetScanningCapturingOrDefaultText(SparkScanView sparkScanView)
        {
            // The start-text rule with the condition flipped: with HoldToScanEnabled true and the
            // text exactly "SCANNING", it becomes "HOLD TO SCAN CONTINUOUSLY"; with hold-to-scan
            // off, "SCANNING" stays as it is.
            if (this.viewSettings.HoldToScanEnabled && string.Compare(sparkScanView.ScanningCapturingText, "SCANNING") == 0)
            {
                sparkScanView.ScanningCapturingText = "HOLD TO SCAN CONTINUOUSLY";
            }

            return sparkScanView.ScanningCapturingText;
        }
    }
}
