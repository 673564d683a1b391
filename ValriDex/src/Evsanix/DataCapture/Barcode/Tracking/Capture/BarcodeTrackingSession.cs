/*
 * Wraps a Java barcode tracking session object so managed code can read the tracking state that
 * the Java side reports for a frame. Every property getter makes a fresh JNI call through the
 * shared _members table and wraps the returned Java collection, so two reads can give different
 * objects. The public removed-identifier list and tracked-barcode map copy the Java Integer-keyed
 * data into new managed collections with plain int keys. Reset and ToJson forward directly to the
 * Java instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Evsanix.DataCapture.Barcode.Tracking.Data;
using Evsanix.DataCapture.Core.Additions.Internal;
using Exception = Java.Lang.Exception;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture {

    #region Implementation

    /// <summary>
    /// The state of barcode tracking for the current frame.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSession", DoNotGenerateAcw = true)]
    public unsafe sealed class BarcodeTrackingSession : Java.Lang.Object
    {
        /// <summary>
        /// JNI member table bound to the Java class; every method and property call and the
        /// class_ref, ThresholdClass and ThresholdType overrides resolve through it.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSession", typeof(BarcodeTrackingSession));

        /// <summary>
        /// The removed tracked barcode identifiers.
        /// </summary>
        public IList<int> RemovedTrackedBarcodes => RemovedTrackedBarcodesInternal
            .Select(b => b.IntValue())
            .ToList();

        /// <summary>
        /// The currently tracked barcodes mapped to their identifier.
        /// </summary>
        public IDictionary<int, TrackedBarcode> TrackedBarcodes {
            // Builds a new Dictionary on each read, so changes to the returned map do not reach
            // the Java session.
            get
            {
                var target = new System.Collections.Generic.Dictionary<int, TrackedBarcode>();
                // TrackedBarcodesInternal is a property that calls Java, so it runs once here for
                // the keys and again inside the loop for each value lookup.
                foreach (var key in TrackedBarcodesInternal.Keys)
                {
                    // IntValue unboxes the Java Integer key, so the managed map is keyed by int
                    // while the values stay the same TrackedBarcode wrappers.
                    target.Add(key.IntValue(), TrackedBarcodesInternal[key]);
                }
                return target;
            }
        }

        /// <summary>
        /// JNI handle of the Java class that this type wraps.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps a Java reference that already exists; transfer says whether this wrapper takes
        /// ownership of that reference.
        /// </summary>
        internal BarcodeTrackingSession(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java session around a Kotlin Function0 argument.
        /// </summary>
        [Register(".ctor", "(Lkotlin/jvm/functions/Function0;)V", "")]
        internal BarcodeTrackingSession(Kotlin.Jvm.Functions.IFunction0 getImpl)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means a Java instance exists, so the constructor skips
            // creating a second one.
            if (Handle != IntPtr.Zero)
            {
                return;
            }
            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                // A null getImpl is passed to Java as a null reference.
                arguments[0] = new JniArgumentValue(getImpl == null ? IntPtr.Zero : ((Java.Lang.Object)getImpl).Handle);
                // Object creation has two phases: StartCreateInstance allocates the Java object,
                // SetHandle binds this wrapper to it and takes over the local reference, and
                // FinishCreateInstance then runs the Java constructor with the same arguments.
                var reference = _members.InstanceMethods.StartCreateInstance("(Lkotlin/jvm/functions/Function0;)V", GetType(), arguments);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lkotlin/jvm/functions/Function0;)V", this, arguments);
            }
            finally
            {
                // Keeps getImpl reachable until the JNI calls finish, so its handle stays valid
                // while Java uses it.
                GC.KeepAlive(getImpl);
            }
        }

        /// <summary>
        /// The barcodes that started being tracked in this frame.
        /// </summary>
        public IList<TrackedBarcode> AddedTrackedBarcodes {
            [Register("getAddedTrackedBarcodes", "()Ljava/util/List;", "")]
            get
            {
                // TransferLocalRef gives the returned local list reference to the managed wrapper,
                // which then owns and releases it.
                return JavaList<TrackedBarcode>.FromJniHandle(
                    _members.InstanceMethods.InvokeAbstractObjectMethod("getAddedTrackedBarcodes.()Ljava/util/List;", this, null).Handle,
                    JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The identifier of the current frame sequence.
        /// </summary>
        public long FrameSequenceId {
            [Register("getFrameSequenceId", "()J", "")]
            get
            {
                // Returns the Java long unchanged.
                return _members.InstanceMethods.InvokeAbstractInt64Method("getFrameSequenceId.()J", this, null);
            }
        }

        /// <summary>
        /// Raw Java Integer list that the public RemovedTrackedBarcodes property converts to int
        /// values.
        /// </summary>
        internal IList<Integer> RemovedTrackedBarcodesInternal {
            [Register("getRemovedTrackedBarcodes", "()Ljava/util/List;", "")]
            get
            {
                return JavaList<Integer>.FromJniHandle(
                    _members.InstanceMethods.InvokeAbstractObjectMethod("getRemovedTrackedBarcodes.()Ljava/util/List;", this, null).Handle,
                    JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Raw Java map keyed by Integer that the public TrackedBarcodes property copies into an
        /// int-keyed Dictionary.
        /// </summary>
        internal IDictionary<Integer, TrackedBarcode> TrackedBarcodesInternal {
            [Register("getTrackedBarcodes", "()Ljava/util/Map;", "")]
            get
            {
                return JavaDictionary<Integer, TrackedBarcode>.FromJniHandle(
                    _members.InstanceMethods.InvokeAbstractObjectMethod("getTrackedBarcodes.()Ljava/util/Map;", this, null).Handle,
                    JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The barcodes that were updated in this frame.
        /// </summary>
        public IList<TrackedBarcode> UpdatedTrackedBarcodes {
            [Register("getUpdatedTrackedBarcodes", "()Ljava/util/List;", "")]
            get
            {
                return JavaList<TrackedBarcode>.FromJniHandle(
                    _members.InstanceMethods.InvokeAbstractObjectMethod("getUpdatedTrackedBarcodes.()Ljava/util/List;", this, null).Handle,
                    JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Resets the session.
        /// </summary>
        [Register("reset", "()V", "")]
        public void Reset()
        {
            // Passes no arguments, so the reset happens entirely on the Java side.
            _members.InstanceMethods.InvokeAbstractVoidMethod("reset.()V", this, null);
        }

        /// <summary>
        /// Serializes the session to JSON.
        /// </summary>
        [Register("toJson", "()Ljava/lang/String;", "")]
        public string ToJson()
        {
            // Converts the returned Java string to a managed string and takes ownership of the
            // local reference.
            return JNIEnv.GetString(
                _members.InstanceMethods.InvokeAbstractObjectMethod("toJson.()Ljava/lang/String;", this, null).Handle,
                JniHandleOwnership.TransferLocalRef);
        }
    }

    #endregion
}
