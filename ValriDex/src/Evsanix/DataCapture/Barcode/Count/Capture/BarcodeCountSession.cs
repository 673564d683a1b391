/*
 * Wraps a Java session object of the barcode-count mode and reads its state through JNI calls.
 * That state is the recognized barcodes keyed by tracking ID, the additional barcodes, the frame
 * sequence ID, the IDs of removed recognized barcodes and a spatial grid; Reset is also exposed.
 * Every getter calls into Java on each access and wraps the returned local reference, so each
 * value reflects the Java object at the moment of the call. All instances share the static
 * peer-member table, and every method string is resolved against the Java class it names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Evsanix.DataCapture.Barcode.Count.Capture.Map;
using Evsanix.DataCapture.Barcode.Tracking.Data;
using Object = Java.Lang.Object;

namespace Evsanix.DataCapture.Barcode.Count.Capture
{
    [Register("com/evsanix/datacapture/barcode/count/capture/BarcodeCountSession", DoNotGenerateAcw = true)]
    public sealed class BarcodeCountSession : Object
    {
        /// <summary>
        /// Resolves each "name.(signature)" string below against the registered Java class; the
        /// runtime overrides further down also return it.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/count/capture/BarcodeCountSession", typeof(BarcodeCountSession));

        /// <summary>
        /// Gets the Barcodes recorded by the BarcodeCount mode corresponding
        /// to this session, indexed by tracking ID.
        /// </summary>
        public IDictionary<int, TrackedBarcode> RecognizedBarcodes =>
            RecognizedBarcodesInternal.ToDictionary(i => i.Key.IntValue(), i => i.Value);

        /// <summary>
        /// Returns a spatial map of the Barcodes recorded by
        /// the mode during the scanning session.
        /// </summary>
        /// <returns>A spatial map of recorded barcodes, if mapping was enabled.</returns>
        public BarcodeSpatialGrid GetSpatialMap()
        {
            // Returns the result of the parameterless Java getSpatialMap through SpatialMap; the
            // overload below instead passes the expected row and column counts to Java.
            return SpatialMap;
        }

        /// <summary>
        /// Raw JNI handle of the Java class, read from the shared peer-member table.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Hidden from the debugger and editor; the runtime uses these overrides to look up this
        /// type's Java members.
        /// </summary>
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
        /// Used by the runtime to wrap an existing Java instance; transfer tells the base whether
        /// this wrapper takes over the given reference.
        /// </summary>
        internal BarcodeCountSession(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public unsafe IList<Evsanix.DataCapture.Barcode.Data.Barcode> AdditionalBarcodes
        {
            [Register("getAdditionalBarcodes", "()Ljava/util/List;", "")]
            get
            {
                // Nonvirtual call, so the method is looked up on this exact Java class;
                // TransferLocalRef hands the returned local reference to the list wrapper, which
                // then owns it.
                var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                    "getAdditionalBarcodes.()Ljava/util/List;", this, null);
                return JavaList<Evsanix.DataCapture.Barcode.Data.Barcode>.FromJniHandle(
                    reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe long FrameSequenceId
        {
            [Register("getFrameSequenceId", "()J", "")]
            get
            {
                // Read from Java on every access; nothing is cached on the managed side.
                return _members.InstanceMethods.InvokeNonvirtualInt64Method("getFrameSequenceId.()J", this, null);
            }
        }

        internal unsafe IDictionary<Integer, TrackedBarcode> RecognizedBarcodesInternal
        {
            [Register("getRecognizedBarcodes", "()Ljava/util/Map;", "")]
            get
            {
                // Keys come back as boxed Java Integer values. RecognizedBarcodes unboxes them
                // with IntValue and builds a new dictionary on each access, so every read crosses
                // JNI and allocates.
                var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                    "getRecognizedBarcodes.()Ljava/util/Map;", this, null);
                return JavaDictionary<Integer, TrackedBarcode>.FromJniHandle(
                    reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal unsafe BarcodeSpatialGrid SpatialMap
        {
            [Register("getSpatialMap", "()Lcom/evsanix/datacapture/barcode/count/capture/map/BarcodeSpatialGrid;", "")]
            get
            {
                var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                    "getSpatialMap.()Lcom/evsanix/datacapture/barcode/count/capture/map/BarcodeSpatialGrid;", this, null);
                return GetObject<BarcodeSpatialGrid>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("getSpatialMap", "(II)Lcom/evsanix/datacapture/barcode/count/capture/map/BarcodeSpatialGrid;", "")]
        public unsafe BarcodeSpatialGrid GetSpatialMap(int expectedNumberOfRows, int expectedNumberOfColumns)
        {
            // The two int arguments are packed in stack memory in the order of the (II) signature,
            // rows then columns; for example, (4, 6) sends 4 as the first int and 6 as the second.
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(expectedNumberOfRows);
            args[1] = new JniArgumentValue(expectedNumberOfColumns);
            var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                "getSpatialMap.(II)Lcom/evsanix/datacapture/barcode/count/capture/map/BarcodeSpatialGrid;", this, args);
            return GetObject<BarcodeSpatialGrid>(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("get_removedRecognizedBarcodes", "()Ljava/util/List;", "")]
        internal unsafe IList<Integer> Get_removedRecognizedBarcodes()
        {
            var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                "get_removedRecognizedBarcodes.()Ljava/util/List;", this, null);
            // Elements stay boxed Java Integer values; callers must unbox them with IntValue.
            return JavaList<Integer>.FromJniHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("reset", "()V", "")]
        public unsafe void Reset()
        {
            // Invokes the Java reset on this session; which state is cleared is decided on the
            // Java side.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("reset.()V", this, null);
        }
    }
}
