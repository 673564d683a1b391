/*
 * Adapts the platform barcode selection mode to the unified API. The constructor builds the
 * platform mode from converted settings, registers the pair under several registry keys and, when
 * possible, attaches the mode to the platform context. Properties and commands forward to
 * PlatformImpl, converting unified objects through each one's Current implementation. Events and
 * listeners wrap the caller's handler in a platform-side delegate or redirector. That wrapper is
 * stored, so a later remove can detach the exact instance that add attached.
 */
using System.Linq;
using Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Shared;
using Evsanix.DataCapture.Barcode.Selection.Feedback.Unified;
using Evsanix.DataCapture.Barcode.Selection.Feedback.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Data.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Evsanix.DataCapture.Core.Source.Unified.Shared;
using System.Threading.Tasks;
using System;
using Native = Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelection;
using INative = Evsanix.DataCapture.Core.Capture.Unified.IDataCaptureMode;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using Evsanix.DataCapture.Core.Source.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Selection.Capture.Unified;
using NativeContext = Evsanix.DataCapture.Core.Capture.DataCaptureContext;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Implementation
{
    internal class BarcodeSelectionImplementation : BarcodeSelectionAbstract
    {
        public Native PlatformImpl { get; private set; }

        /// <summary>
        /// Keyed by the caller's handler. Adding the same handler again replaces its stored
        /// wrapper, and remove can only find the most recent one.
        /// </summary>
        private readonly Dictionary<EventHandler<BarcodeSelectionEventArgs>, EventHandler<Native.BarcodeSelectionEventArgs>> selectionUpdatedHandlers =
            new Dictionary<EventHandler<BarcodeSelectionEventArgs>, EventHandler<Native.BarcodeSelectionEventArgs>>();

        /// <summary>
        /// The platform mode is created with a null first argument. It is added to the platform
        /// context only if the unified context has a registered platform counterpart; otherwise the
        /// mode is attached to no context. The four registrations let both the generic mode
        /// interfaces and the concrete selection types resolve either side.
        /// </summary>
        public BarcodeSelectionImplementation(DataCaptureContext context, BarcodeSelectionSettings settings, BarcodeSelection barcodeSelection) {
            DependencyRegistry<
                Core.Capture.DataCaptureContext>.TryGet(context, out Core.Capture.DataCaptureContext nativeContext);
            // Current is cast to the implementation type, so settings backed by any other
            // implementation throw InvalidCastException here.
            var nativeSettings = ((BarcodeSelectionSettingsImplementation) settings.Current).PlatformImpl;
            PlatformImpl = Native.Create(null, nativeSettings);

            Core.Additions.DependencyRegistry<INative>.Add(PlatformImpl, barcodeSelection);
            Core.Additions.DependencyRegistry<Core.Capture.IDataCaptureMode>.Add(barcodeSelection, PlatformImpl);
            DependencyRegistry<BarcodeSelection>.Add(PlatformImpl, barcodeSelection);
            DependencyRegistry<Native>.Add(barcodeSelection, PlatformImpl);
            if (nativeContext != null)
            {
                nativeContext.AddMode(PlatformImpl);
            }
        }

        public override bool Enabled
        {
            get => PlatformImpl.Enabled;
            set => PlatformImpl.Enabled = value;
        }

        public override DataCaptureContext Context
        {
            get
            {
                // Returns null both when the platform mode has no context and when its context has
                // no registered unified counterpart.
                if (PlatformImpl.Context != null && DependencyRegistry<DataCaptureContext>.TryGet(PlatformImpl.Context, out DataCaptureContext context))
                {
                    return context;
                }
                return null;
            }
        }

        public override PointWithUnit? PointOfInterest
        {
            get
            {
                // A null platform point maps to a null unified point and the reverse; any other
                // value is converted on each access.
                if (PlatformImpl.PointOfInterest == null)
                    return null;
                return PlatformImpl.PointOfInterest.FromNative();
            }
            set
            {
                if (value != null)
                    PlatformImpl.PointOfInterest = value.Value.ToNative();
                else
                    PlatformImpl.PointOfInterest = null;
            }
        }

        public override BarcodeSelectionFeedback Feedback
        {
            get
            {
                // The unified feedback wrapper is created lazily and cached against the platform
                // feedback object. Repeated reads return the same instance until the platform
                // feedback object changes.
                if (!DependencyRegistry<BarcodeSelectionFeedback>.TryGet(PlatformImpl.Feedback, out var unified) ||
                    unified == null)
                {
                    unified = new BarcodeSelectionFeedback(new BarcodeSelectionFeedbackImplementation(PlatformImpl.Feedback));
                    DependencyRegistry<BarcodeSelectionFeedback>.Add(PlatformImpl.Feedback, unified);
                }

                return unified;
            }
            set
            {
                // Registering the given wrapper against its platform feedback makes the next read
                // return this same object.
                var platformValue = ((BarcodeSelectionFeedbackImplementation) value.Current).PlatformImpl;
                PlatformImpl.Feedback = platformValue;
                DependencyRegistry<BarcodeSelectionFeedback>.Add(platformValue, value);
            }
        }

        public override event EventHandler<BarcodeSelectionEventArgs> SessionUpdated
        {
            add
            {
                // The wrapper is stored in the registry under the caller's handler. On each event
                // it builds unified event arguments. It passes the unified selection as sender
                // when one is registered, and otherwise passes the platform sender unchanged.
                DependencyRegistry<EventHandler<Native.BarcodeSelectionEventArgs>>.Add(value,
                    (sender, args) =>
                    {
                        DependencyRegistry<BarcodeSelection>.TryGet(sender, out BarcodeSelection listenerSender);

                        var eventArgs = new BarcodeSelectionEventArgs(
                        DependencyRegistry<BarcodeSelection>.Get(args.BarcodeSelection),
                        new BarcodeSelectionSession(new BarcodeSelectionSessionImplementation(args.Session)),
                        FrameDataFactory.Create(args.FrameData));
                        
                        value(listenerSender ?? sender, eventArgs);
                    });
                // The wrapper is read back from the registry so that the delegate attached here is
                // the one remove will find.
                PlatformImpl.SessionUpdated += DependencyRegistry<EventHandler<Native.BarcodeSelectionEventArgs>>.Get(value);
            }
            remove
            {
                // Removing a handler that was never added does nothing.
                if (DependencyRegistry<EventHandler<Native.BarcodeSelectionEventArgs>>
                    .TryGet(value, out var nativeValue) && nativeValue != null)
                {
                    PlatformImpl.SessionUpdated -= nativeValue;
                }
            }
        }

        public override event EventHandler<BarcodeSelectionEventArgs> SelectionUpdated
        {
            add
            {
                // Same wrapping as SessionUpdated, kept in a separate map keyed by the caller's
                // handler so one handler can be attached to both events.
                selectionUpdatedHandlers[value] =
                    (sender, args) =>
                    {
                        DependencyRegistry<BarcodeSelection>.TryGet(sender, out BarcodeSelection listenerSender);

                        var eventArgs = new BarcodeSelectionEventArgs(
                            DependencyRegistry<BarcodeSelection>.Get(args.BarcodeSelection),
                            new BarcodeSelectionSession(new BarcodeSelectionSessionImplementation(args.Session)),
                            FrameDataFactory.Create(args.FrameData));
                        value(listenerSender ?? sender, eventArgs);
                    };
                PlatformImpl.SelectionUpdated += selectionUpdatedHandlers[value];
            }
            remove
            {
                if (selectionUpdatedHandlers.TryGetValue(value, out var nativeValue) && nativeValue != null)
                {
                    PlatformImpl.SelectionUpdated -= nativeValue;
                }
            }
        }

        /// <summary>
        /// One redirector is kept per listener and reused. Adding and then removing the same
        /// listener therefore refers to the same platform listener object. The registry entry is
        /// kept after removal.
        /// </summary>
        public override void AddListener(IBarcodeSelectionListener listener)
        {
            if (!DependencyRegistry<BarcodeSelectionListenerRedirector>.TryGet(listener, out var redirector) ||
                redirector == null)
            {
                redirector = new BarcodeSelectionListenerRedirector(listener);
                DependencyRegistry<BarcodeSelectionListenerRedirector>.Add(listener, redirector);
            }
            PlatformImpl.AddListener(redirector);
        }

        public override void RemoveListener(IBarcodeSelectionListener listener)
        {
            if (DependencyRegistry<BarcodeSelectionListenerRedirector>.TryGet(listener, out var redirector) &&
                redirector != null)
            {
                PlatformImpl.RemoveListener(redirector);
            }
        }

        public override Task ApplySettingsAsync(BarcodeSelectionSettings settings)
        {
            // Settings are converted the same way as in the constructor, and the platform task is
            // returned as is.
            var nativeSettings = ((BarcodeSelectionSettingsImplementation)settings.Current).PlatformImpl;
            return PlatformImpl.ApplySettingsAsync(nativeSettings);
        }

        public override void Reset()
        {
            PlatformImpl.Reset();
        }

        public override void UnfreezeCamera()
        {
            PlatformImpl.UnfreezeCamera();
        }

        public override void FreezeCamera()
        {
            PlatformImpl.FreezeCamera();
        }

        public override void SelectUnselectedBarcodes()
        {
            PlatformImpl.SelectUnselectedBarcodes();
        }

        public override void SelectAimedBarcode()
        {
            PlatformImpl.SelectAimedBarcode();
        }

        public override void SetSelectBarcodeEnabled(Barcode.Data.Unified.Barcode barcode, bool enabled)
        {
            // Unified barcodes are converted by casting Current to BarcodeImplementation, so
            // barcodes backed by another implementation throw.
            PlatformImpl.SetSelectBarcodeEnabled(((BarcodeImplementation)barcode.Current).PlatformImpl, enabled);
        }

        public override void UnselectBarcodes(IList<Barcode.Data.Unified.Barcode> barcodes)
        {
            // Builds a new platform list in the same order as the input list.
            PlatformImpl.UnselectBarcodes(barcodes.Select(barcode => ((BarcodeImplementation) barcode.Current).PlatformImpl).ToList());
        }

        public override void IncreaseCountForBarcodes(IList<Barcode.Data.Unified.Barcode> barcodes)
        {
            PlatformImpl.IncreaseCountForBarcodes(barcodes.Select(barcode => ((BarcodeImplementation) barcode.Current).PlatformImpl).ToList());
        }
    }
}
