/*
 * Wraps the Java barcode tracking capture mode. A static factory builds it from a context and
 * settings, a static property returns the camera settings Java recommends for it, and listeners
 * are added to or removed from the Java object. The SessionUpdated event sits on top of those
 * listener calls. It keeps one implementor object in a field and hands EventHelper the steps to
 * create, register and drop it as handlers come and go. All JNI calls pass null peers as
 * IntPtr.Zero and keep their managed arguments alive until Java returns.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Source;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture
{
    [Register("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking", DoNotGenerateAcw = true)]
    public sealed class BarcodeTracking : Java.Lang.Object, IDataCaptureMode
    {
        /// <summary>
        /// Static and instance members are looked up by "name.signature" keys on this Java class. A
        /// wrong key fails on first use.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking", typeof(BarcodeTracking));

        // One listener carries the event; it is added with the first handler and removed with the last.
        private BarcodeTrackingListenerImplementor implementor_BarcodeTrackingListener;

        /// <summary>
        /// A null context makes the mode without attaching it; it is added to a context later.
        /// </summary>
        [Register("forDataCaptureContext", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings;)Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;", "")]
        public static unsafe BarcodeTracking Create(DataCaptureContext dataCaptureContext, BarcodeTrackingSettings settings)
        {
            // Both arguments cross as raw handles, so the KeepAlive calls in finally stop their
            // peers being collected mid-call. GetObject takes and frees the returned local
            // reference.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(dataCaptureContext == null ? IntPtr.Zero : dataCaptureContext.Handle);
                __args[1] = new JniArgumentValue(settings == null ? IntPtr.Zero : settings.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(
                    "forDataCaptureContext.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings;)Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;", __args);
                return GetObject<BarcodeTracking>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(dataCaptureContext);
                GC.KeepAlive(settings);
            }
        }

        public static unsafe CameraSettings RecommendedCameraSettings
        {
            // Each read calls the Java static method again and wraps its result.
            [Register("createRecommendedCameraSettings", "()Lcom/evsanix/datacapture/core/source/CameraSettings;", "")]
            get => GetObject<CameraSettings>(_members.StaticMethods.InvokeObjectMethod(
                "createRecommendedCameraSettings.()Lcom/evsanix/datacapture/core/source/CameraSettings;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// The listener must be a Java peer. Its handle is passed, or a Java null when listener is
        /// null.
        /// </summary>
        [Register("addListener", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingListener;)V", "")]
        public void AddListener(IBarcodeTrackingListener listener)
        {
            InvokeObjectArgument("addListener.(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingListener;)V", listener);
        }

        [Register("removeListener", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingListener;)V", "")]
        public void RemoveListener(IBarcodeTrackingListener listener)
        {
            InvokeObjectArgument("removeListener.(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingListener;)V", listener);
        }

        public event EventHandler<BarcodeTrackingEventArgs> SessionUpdated
        {
            // Hands EventHelper the field by reference, a way to build an implementor, AddListener
            // to register it, and a step that attaches value to it.
            add => EventHelper.AddEventHandler<IBarcodeTrackingListener, BarcodeTrackingListenerImplementor>(
                ref implementor_BarcodeTrackingListener,
                CreateBarcodeTrackingListenerImplementor,
                AddListener,
                handler => handler.OnSessionUpdatedHandler += value);
            // IsEmpty lets the helper see when no handlers remain, and RemoveListener then
            // detaches the implementor from Java.
            remove => EventHelper.RemoveEventHandler<IBarcodeTrackingListener, BarcodeTrackingListenerImplementor>(
                ref implementor_BarcodeTrackingListener,
                BarcodeTrackingListenerImplementor.IsEmpty,
                RemoveListener,
                handler => handler.OnSessionUpdatedHandler -= value);
        }

        private BarcodeTrackingListenerImplementor CreateBarcodeTrackingListenerImplementor()
        {
            return new BarcodeTrackingListenerImplementor(this);
        }

        /// <summary>
        /// Shared by AddListener and RemoveListener. It calls the named void Java method with one
        /// object argument and keeps that argument alive until the call ends.
        /// </summary>
        private unsafe void InvokeObjectArgument(string signature, IJavaObject value)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(signature, this, __args);
            }
            finally
            {
                GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// These overrides give the base Java.Lang.Object this type's member table, Java class
        /// handle and managed type.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps a Java BarcodeTracking that already exists, as Create does through GetObject.
        /// </summary>
        internal BarcodeTracking(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
