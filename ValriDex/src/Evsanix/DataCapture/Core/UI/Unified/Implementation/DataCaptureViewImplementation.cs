/*
 * Implements the unified DataCaptureViewAbstract on Android by forwarding every member to a native
 * view held in PlatformImpl. Unified values are turned into native ones with ToNative, and native
 * results are turned back with FromNative. Gestures, controls, overlays and listeners are resolved
 * to their native counterparts, either through each object's Current implementation or through
 * DependencyRegistry. Size-change handlers are wrapped so that callers receive Forms units and a
 * Forms sender. The wrapper is stored under the caller's delegate so a later unsubscribe can find
 * it.
 */
using Evsanix.DataCapture.Core.Additions;
using Android.App;
using Android.Content;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Evsanix.DataCapture.Core.UI;
using Evsanix.DataCapture.Core.UI.Gestures.Unified;
using Evsanix.DataCapture.Core.UI.Gestures.Unified.Implementation;
using Evsanix.DataCapture.Core.UI.Orientation;
using Evsanix.DataCapture.Core.UI.Overlay.Unified;
using Evsanix.DataCapture.Core.UI.Unified.Shared;
using System;
using Xamarin.Forms;
using DataCaptureViewAbstract = Evsanix.DataCapture.Core.UI.Unified.Shared.DataCaptureViewAbstract;

namespace Evsanix.DataCapture.Core.UI.Unified.Implementation
{
    internal class DataCaptureViewImplementation : DataCaptureViewAbstract
    {
        public DataCaptureViewImplementation(Context context, DataCaptureContext dataCaptureContext)
        {
            // The unified context is resolved to its native context through the registry, and the
            // native view is created with whatever that lookup yields.
            DependencyRegistry<Capture.DataCaptureContext>.TryGet(dataCaptureContext, out Capture.DataCaptureContext platformContext);
            PlatformImpl = Core.UI.DataCaptureView.Create(context, platformContext);
        }

        public override event EventHandler<DataCaptureViewEventArgs> SizeChanged
        {
            add
            {
                // The wrapper converts the native width and height from pixels to
                // density-independent units. It maps the screen rotation to an orientation before
                // calling the subscriber.
                EventHandler<UI.DataCaptureViewEventArgs> handler = (sender, args) =>
                {
                    DependencyRegistry<DataCaptureView>.TryGet(sender, out DataCaptureView formsView);
                    var orientation = OrientationMapper.Value.MapRotationToOrientation(args.ScreenOrientation);
                    var formsWidth = args.Width.ConvertPixelsToDp(Android.App.Application.Context);
                    var formsHeight = args.Height.ConvertPixelsToDp(Android.App.Application.Context);
                    var size = new Size(formsWidth, formsHeight);
                    // If no Forms view is registered for the native sender, the subscriber gets
                    // the native sender itself.
                    value(formsView ?? sender, new DataCaptureViewEventArgs(size, orientation.FromNative()));
                };
                // The wrapper is stored under the subscriber's own delegate, because removal only
                // receives that delegate and must detach the wrapper that was actually attached.
                DependencyRegistry<EventHandler<UI.DataCaptureViewEventArgs>>.Add(value, handler);
                PlatformImpl.SizeChanged += handler;
            }
            remove
            {
                // Removing a handler that was never added finds no wrapper and changes nothing.
                if (DependencyRegistry<EventHandler<UI.DataCaptureViewEventArgs>>.TryGet(value, out EventHandler<UI.DataCaptureViewEventArgs> eventHandler))
                {
                    PlatformImpl.SizeChanged -= eventHandler;
                }
            }
        }

        /// We cannot use `DataCaptureView` because Unified Xamarin plugin already has a `DataCaptureView`.
        public UI.DataCaptureView PlatformImpl { get; private set; }
        /// <summary>
        /// With PublicationOnly, racing threads may each build a mapper, but only one instance is
        /// published and used afterwards.
        /// </summary>
        private static readonly Lazy<DeviceOrientationMapper> OrientationMapper = new Lazy<DeviceOrientationMapper>(
                                                                                                                   () => new DeviceOrientationMapper(),
                                                                                                                   System.Threading.LazyThreadSafetyMode.PublicationOnly);

        public override DataCaptureContext DataCaptureContext
        {
            // A null context, or one whose Current is not a DataCaptureContextImplementation,
            // clears the native view's context to null.
            set => PlatformImpl.DataCaptureContext = (value?.Current as DataCaptureContextImplementation)?.PlatformImpl;
        }

        public override MarginsWithUnit ScanAreaMargins
        {
            set => PlatformImpl.ScanAreaMargins = value.ToNative();
        }

        public override PointWithUnit PointOfInterest
        {
            get => PlatformImpl.PointOfInterest.FromNative();
            set => PlatformImpl.PointOfInterest = value.ToNative();
        }

        public override Anchor LogoAnchor
        {
            set => PlatformImpl.LogoAnchor = value.ToNative();
        }

        public override PointWithUnit LogoOffset
        {
            set => PlatformImpl.LogoOffset = value.ToNative();
        }

        public override LogoStyle LogoStyle
        {
            get => PlatformImpl.LogoStyle.FromNative();
            set => PlatformImpl.LogoStyle = value.ToNative();
        }

        public override IFocusGesture FocusGesture
        {
            set
            {
                // Only TapToFocus is accepted, and null clears the native gesture. Any other
                // gesture type throws NotSupportedException.
                switch (value)
                {
                    case null:
                        PlatformImpl.FocusGesture = null;
                        break;
                    case TapToFocus it2:
                        PlatformImpl.FocusGesture = ((TapToFocusImplementation)it2.Current).PlatformImpl;
                        break;
                    default:
                        throw new NotSupportedException($"{value.GetType().Name} type is not supported");
                }
            }
        }

        public override IZoomGesture ZoomGesture
        {
            set
            {
                // Works the same way as FocusGesture: null clears the gesture, SwipeToZoom is
                // unwrapped to its native gesture, and any other type throws.
                switch (value)
                {
                    case null:
                        PlatformImpl.ZoomGesture = null;
                        break;
                    case SwipeToZoom it2:
                        PlatformImpl.ZoomGesture = ((SwipeToZoomImplementation)it2.Current).PlatformImpl;
                        break;
                    default:
                        throw new NotSupportedException($"{value.GetType().Name} type is not supported");
                }
            }
        }

        public override void AddOverlay(IDataCaptureOverlay overlay)
        {
            // A null overlay throws. A non-null overlay with no registered native counterpart is
            // skipped without error.
            if (DependencyRegistry<UI.Overlay.IDataCaptureOverlay>.TryGet(overlay.RequireNotNull(), out UI.Overlay.IDataCaptureOverlay platformOverlay)
            && platformOverlay != null)
            {
                PlatformImpl.AddOverlay(platformOverlay);
            }
        }

        public override void RemoveOverlay(IDataCaptureOverlay overlay)
        {
            // Overlays with no registered native counterpart are skipped without error.
            if (DependencyRegistry<UI.Overlay.IDataCaptureOverlay>.TryGet(overlay, out UI.Overlay.IDataCaptureOverlay platformOverlay)
            && platformOverlay != null)
            {
                PlatformImpl.RemoveOverlay(platformOverlay);
            }
        }

        /// <summary>
        /// Only torch and zoom switch controls can be added; any other control type throws
        /// NotSupportedException.
        /// </summary>
        public override void AddControl(Unified.IControl control)
        {
            control.RequireNotNull();
            if (control is TorchSwitchControl torchSwitchControl)
            {
                PlatformImpl.AddControl(((TorchSwitchControlImplementation)torchSwitchControl.Current).PlatformImpl);
            }
            else if (control is ZoomSwitchControl zoomSwitchControl)
            {
                PlatformImpl.AddControl(((ZoomSwitchControlImplementation)zoomSwitchControl.Current).PlatformImpl);
            }
            else
            {
                throw new NotSupportedException(nameof(control));
            }
        }

        public override void RemoveControl(Unified.IControl control)
        {
            // Unlike AddControl, an unknown control type is ignored here instead of throwing.
            control.RequireNotNull();
            if (control is TorchSwitchControl torchSwitchControl)
            {
                PlatformImpl.RemoveControl(((TorchSwitchControlImplementation)torchSwitchControl.Current).PlatformImpl);
            }
            else if (control is ZoomSwitchControl zoomSwitchControl)
            {
                PlatformImpl.RemoveControl(((ZoomSwitchControlImplementation)zoomSwitchControl.Current).PlatformImpl);
            }
        }

        public override void AddListener(IDataCaptureViewListener listener)
        {
            // One redirector is kept per listener in the registry. Adding the same listener again
            // reuses it, and RemoveListener can find the exact object that was attached.
            if (DependencyRegistry<DataCaptureViewListenerRedirector>.TryGet(listener, out DataCaptureViewListenerRedirector redirector)
                && redirector != null)
            {
                PlatformImpl.AddListener(redirector);
            }
            else
            {
                redirector = new DataCaptureViewListenerRedirector(listener);
                DependencyRegistry<DataCaptureViewListenerRedirector>.Add(listener, redirector);
                PlatformImpl.AddListener(redirector);
            }
        }

        public override void RemoveListener(IDataCaptureViewListener listener)
        {
            // Listeners that were never added have no redirector, so nothing is removed.
            if (DependencyRegistry<DataCaptureViewListenerRedirector>.TryGet(listener, out DataCaptureViewListenerRedirector redirector)
                && redirector != null)
            {
                PlatformImpl.RemoveListener(redirector);
            }
        }

        /// <summary>
        /// The point goes to native form, is mapped by the native view, and is converted back.
        /// MapFrameQuadrilateralToView follows the same round trip.
        /// </summary>
        public override Point MapFramePointToView(Point point) => PlatformImpl.MapFramePointToView(point.ToNative()).FromNative();

        public override Quadrilateral MapFrameQuadrilateralToView(Quadrilateral quadrilateral) => PlatformImpl.MapFrameQuadrilateralToView(quadrilateral.ToNative()).FromNative();

        /// <summary>
        /// The name and value pass to the native view unchanged.
        /// </summary>
        public override void SetProperty(string name, object value) => PlatformImpl.SetProperty(name, value);
    }
}
