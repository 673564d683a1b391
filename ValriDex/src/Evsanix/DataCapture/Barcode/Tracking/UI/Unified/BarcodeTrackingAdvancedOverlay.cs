/*
 * Wraps a platform tracking overlay in a Xamarin.Forms view, so it can be built from code or
 * declared in XAML. The Create path builds the platform object at once through the factory. The
 * parameterless path waits for the DataCaptureView's "InitializeOverlay" message and builds it
 * then. Bindable property changes and per-barcode views, anchors and offsets go to the platform
 * object when it exists and are also kept here, so InitializeOverlay can replay them onto a newly
 * created one. Every public member first checks the factory's IsSupported and throws when it is
 * false.
 */
using System;
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Tracking.Capture.Unified;
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified;
using Evsanix.DataCapture.Barcode.Tracking.UI.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Evsanix.DataCapture.Core.Data.Unified;
using Evsanix.DataCapture.Core.UI.Unified;
using Evsanix.DataCapture.Core.UI.Overlay.Unified;
using Xamarin.Forms;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Unified
{
    public class BarcodeTrackingAdvancedOverlay : View, IDataCaptureOverlay
    {
        /// <summary>
        /// Shared by all instances; its IsSupported and Create decide whether any member of this
        /// class can work at all.
        /// </summary>
        internal static BarcodeTrackingAdvancedOverlayFactory Factory { get; set; } = new BarcodeTrackingAdvancedOverlayFactory(); 
        
        internal BarcodeTrackingAdvancedOverlay(BarcodeTracking barcodeTracking, DataCaptureView view)
        {
            // The property is set before implementation is assigned, so
            // HandleBarcodeTrackingChanged sees a null implementation and does not build a second
            // platform object.
            SetValue(BarcodeTrackingProperty, barcodeTracking);
            implementation = Factory.Create(barcodeTracking, view, this);
        }

        public static bool IsSupported => Factory.IsSupported;
        
        public BarcodeTrackingAdvancedOverlay()
        {
            // Used when the overlay is declared in XAML: no platform object exists yet, and the
            // DataCaptureView's "InitializeOverlay" message creates it once BarcodeTracking has
            // been supplied.
            MessagingCenter.Subscribe<DataCaptureView>(this, "InitializeOverlay", InitializeOverlay);
        }

        public static BarcodeTrackingAdvancedOverlay Create(BarcodeTracking barcodeTracking, DataCaptureView view)
        {
            // The support check comes before the argument check, so on an unsupported platform a
            // null barcodeTracking still gets the not-implemented exception.
            if (!IsSupported)
            {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }

            return new BarcodeTrackingAdvancedOverlay(
                ArgumentValidation.RequireNotNull(barcodeTracking, nameof(barcodeTracking))
            ,view);
        }
        
        public BarcodeTracking BarcodeTracking
        {
            get
            {
                if(!IsSupported)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }

                return (BarcodeTracking) GetValue(BarcodeTrackingProperty);
            }
            set
            {
                if(!IsSupported)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }

                // Null is rejected here, so the change handler only receives a BarcodeTracking
                // instance through this setter.
                SetValue(BarcodeTrackingProperty, ArgumentValidation.RequireNotNull(value, nameof(this.BarcodeTracking)));
            }
        }

        /// <summary>
        /// Defaults to null, and stays null after the parameterless constructor until a binding or
        /// setter supplies a value.
        /// </summary>
        public readonly static BindableProperty BarcodeTrackingProperty =
            BindableProperty.Create(nameof(BarcodeTracking), typeof(BarcodeTracking),
                typeof(BarcodeTrackingAdvancedOverlay),
                null,
                BindingMode.OneWay,
                null, HandleBarcodeTrackingChanged);

        private static void HandleBarcodeTrackingChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Acts only once a platform object exists; before that, InitializeOverlay reads the
            // value when it creates one.
            if (bindable is BarcodeTrackingAdvancedOverlay barcodeTrackingAdvancedOverlay && 
                newValue is BarcodeTracking barcodeTracking && barcodeTrackingAdvancedOverlay.implementation != null)
            {
                var dataCaptureView =
                    barcodeTrackingAdvancedOverlay.Parent as DataCaptureView;
                // We need to recreate because barcodeTracking cannot be provided after the fact
                dataCaptureView?.RemoveOverlay(barcodeTrackingAdvancedOverlay);
                // If Parent is not a DataCaptureView, nothing is removed and the new platform
                // object is created and initialized with a null view.
                barcodeTrackingAdvancedOverlay.implementation =
                    Factory.Create(barcodeTracking,
                        dataCaptureView, barcodeTrackingAdvancedOverlay);
                
                // Replays the listener, the scan-area flag and the cached per-barcode state onto
                // the new platform object, which starts without them.
                barcodeTrackingAdvancedOverlay.InitializeOverlay(dataCaptureView);
            }
        }

        public IBarcodeTrackingAdvancedOverlayListener Listener
        {
            get
            {
                if(!IsSupported)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }

                // The as cast yields null when no listener has been set.
                return GetValue(ListenerProperty) as IBarcodeTrackingAdvancedOverlayListener;
            }
            set
            {
                if(!IsSupported)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }
                // Null is accepted and, through the change handler, clears the listener on the
                // platform object.
                SetValue(ListenerProperty, value);
            }
        }

        public static readonly BindableProperty ListenerProperty =
            BindableProperty.Create(nameof(Listener), typeof(IBarcodeTrackingAdvancedOverlayListener),
                typeof(BarcodeTrackingAdvancedOverlay),
                null,
                BindingMode.OneWay,
                null, HandleBarcodeTrackingAdvancedOverlayListenerChanged);

        private static void HandleBarcodeTrackingAdvancedOverlayListenerChanged(BindableObject bindable,
            object oldValue, object newValue)
        {
            if (bindable is BarcodeTrackingAdvancedOverlay barcodeTrackingAdvancedOverlay &&
                barcodeTrackingAdvancedOverlay.implementation != null)
            {
                // Before the platform object exists, the listener lives only in the property;
                // InitializeOverlay copies it across later.
                barcodeTrackingAdvancedOverlay.Current.Listener = newValue as IBarcodeTrackingAdvancedOverlayListener;
            }
        }
        
        public bool ShouldShowScanAreaGuides
        {
            get
            {
                if(!IsSupported)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }
                return (bool) GetValue(ShouldShowScanAreaGuidesProperty);
            }    
            set
            {
                if(!IsSupported)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }
                SetValue(ShouldShowScanAreaGuidesProperty, value);
            }
        }
        
        /// <summary>
        /// Defaults to true, so guides are shown unless turned off.
        /// </summary>
        public static readonly BindableProperty ShouldShowScanAreaGuidesProperty =
            BindableProperty.Create(nameof(ShouldShowScanAreaGuides), typeof(bool),
                typeof(BarcodeTrackingAdvancedOverlay),
                true,
                BindingMode.OneWay,
                null, HandleShouldShowScanAreaGuidesChanged);

        private static void HandleShouldShowScanAreaGuidesChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is BarcodeTrackingAdvancedOverlay barcodeTrackingAdvancedOverlay &&
                newValue is bool shouldShowScanAreaGuides &&
                barcodeTrackingAdvancedOverlay.implementation != null)
            {
                barcodeTrackingAdvancedOverlay.Current.ShouldShowScanAreaGuides = shouldShowScanAreaGuides;
            }
        }
        
        /// <summary>
        /// These three caches mirror what has been sent to the platform object and are keyed by
        /// tracked barcode. A repeated key overwrites its earlier entry. Each setter writes to the
        /// platform object and to its cache, and ClearTrackedBarcodeViews clears all three.
        /// </summary>
        private readonly Dictionary<TrackedBarcode, View> viewForTrackedBarcode = new Dictionary<TrackedBarcode, View>();
        private readonly Dictionary<TrackedBarcode, Anchor> anchorForTrackedBarcode = new Dictionary<TrackedBarcode, Anchor>();

        private readonly Dictionary<TrackedBarcode, PointWithUnit>
            offsetForTrackedBarcode = new Dictionary<TrackedBarcode, PointWithUnit>();

        public void SetViewForTrackedBarcode(TrackedBarcode trackedBarcode, View view)
        {
            if(!IsSupported)
            {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }
            ArgumentValidation.RequireNotNull(trackedBarcode, nameof(trackedBarcode));
            // With no platform object yet, the call is skipped and the view is only cached for
            // InitializeOverlay to replay.
            this.implementation?.SetViewForTrackedBarcode(trackedBarcode, view);
            this.viewForTrackedBarcode[trackedBarcode] = view;
        }
        
        public void SetAnchorForTrackedBarcode(TrackedBarcode trackedBarcode, Anchor anchor)
        {
            if(!IsSupported)
            {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }
            ArgumentValidation.RequireNotNull(trackedBarcode, nameof(trackedBarcode));
            this.implementation?.SetAnchorForTrackedBarcode(trackedBarcode, anchor);
            this.anchorForTrackedBarcode[trackedBarcode] = anchor;
        }

        public void SetOffsetForTrackedBarcode(TrackedBarcode trackedBarcode, PointWithUnit offset)
        {
            if(!IsSupported)
            {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }
            this.implementation?.SetOffsetForTrackedBarcode(trackedBarcode, offset);
            this.offsetForTrackedBarcode[trackedBarcode] = offset;
        }

        public void ClearTrackedBarcodeViews()
        {
            if(!IsSupported)
            {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }
            // Clears the platform side and all three caches, so a later InitializeOverlay has
            // nothing to replay.
            this.implementation?.ClearTrackedBarcodeViews();
            this.viewForTrackedBarcode.Clear();
            this.anchorForTrackedBarcode.Clear();
            this.offsetForTrackedBarcode.Clear();
        }

        /// <summary>
        /// Reached from the constructor's message subscription and from
        /// HandleBarcodeTrackingChanged. It creates the platform object on first use, then pushes
        /// the current property values and the cached per-barcode state into it.
        /// </summary>
        protected void InitializeOverlay(DataCaptureView view)
        {
            if (this.implementation == null)
            {
                // The parameterless constructor leaves BarcodeTracking unset, so a XAML overlay
                // without a binding fails here.
                if (this.BarcodeTracking == null)
                {
                    throw new InvalidOperationException(
                        "BarcodeTracking is null. Provide BarcodeTracking instance for the overlay to work correctly");
                }
                implementation = Factory.Create(this.BarcodeTracking, view, this);
            }

            Current.Listener = this.Listener;
            Current.ShouldShowScanAreaGuides = this.ShouldShowScanAreaGuides;
            
            // With no cached views, the platform side is cleared and the method returns, so cached
            // anchors and offsets are not sent in that case.
            if (this.viewForTrackedBarcode.Count == 0)
            {
                Current.ClearTrackedBarcodeViews();
                return;
            }
            
            // Views are sent first, then anchors, then offsets, each in the dictionary's
            // enumeration order.
            foreach (KeyValuePair<TrackedBarcode, View> pair in this.viewForTrackedBarcode)
            {
                Current.SetViewForTrackedBarcode(pair.Key, pair.Value);
            }

            foreach (KeyValuePair<TrackedBarcode, Anchor> pair in this.anchorForTrackedBarcode)
            {
                Current.SetAnchorForTrackedBarcode(pair.Key, pair.Value);
            }

            foreach (KeyValuePair<TrackedBarcode, PointWithUnit> pair in this.offsetForTrackedBarcode)
            {
                Current.SetOffsetForTrackedBarcode(pair.Key, pair.Value);
            }
        }

        /// <summary>
        /// Null until Factory.Create runs, from the internal constructor, from InitializeOverlay or
        /// from a BarcodeTracking change.
        /// </summary>
        private BarcodeTrackingAdvancedOverlayAbstract implementation;

        internal BarcodeTrackingAdvancedOverlayAbstract Current
        {
            // Gives the handlers and InitializeOverlay direct access to the platform object, and
            // throws the not-implemented exception if none has been created yet.
            get { return this.implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly(); }
        }
    }
}
