/*
 * Binds the managed code to a Java spatial grid of counted barcodes. The grid offers its size, a
 * single-cell lookup, whole rows or columns as lists, and a reverse lookup from a barcode to its
 * coordinates. Every method makes a non-virtual JNI call through _members, keyed by the Java
 * "name.descriptor". List results are wrapped as JavaList, and object results go through
 * GetObject. Both take ownership of the returned local reference. Row and Column share
 * InvokeIndexedList and differ only in which Java method they name.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;

namespace Evsanix.DataCapture.Barcode.Count.Capture.Map
{
    [Register("com/evsanix/datacapture/barcode/count/capture/map/BarcodeSpatialGrid", DoNotGenerateAcw = true)]
    public sealed class BarcodeSpatialGrid : Java.Lang.Object
    {
        /// <summary>
        /// Holds the JNI type and method lookups for the Java grid class, shared by all instances.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/count/capture/map/BarcodeSpatialGrid", typeof(BarcodeSpatialGrid));

        [Register("rows", "()I", "")]
        public unsafe int Rows()
        {
            // The Java int comes back as a primitive value, so there is no reference to release.
            return _members.InstanceMethods.InvokeNonvirtualInt32Method("rows.()I", this, null);
        }

        [Register("columns", "()I", "")]
        public unsafe int Columns()
        {
            // Pair Columns with Rows to bound the indexes passed to BarcodeAt, Row and Column.
            return _members.InstanceMethods.InvokeNonvirtualInt32Method("columns.()I", this, null);
        }

        /// <summary>
        /// Null for a cell that holds no barcode.
        /// </summary>
        [Register("barcodeAt", "(II)Lcom/evsanix/datacapture/barcode/data/Barcode;", "")]
        public unsafe Data.Barcode BarcodeAt(int row, int column)
        {
            // Arguments go in descriptor order (II): row first, then column. Swapping them would
            // read the transposed cell, for example (2,5) instead of (5,2).
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(row);
            __args[1] = new JniArgumentValue(column);
            var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("barcodeAt.(II)Lcom/evsanix/datacapture/barcode/data/Barcode;", this, __args);
            // GetObject takes over the local reference and returns a managed Barcode wrapper.
            return GetObject<Data.Barcode>(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Delegates to InvokeIndexedList with the Java row method. The index is sent unchanged.
        /// </summary>
        [Register("row", "(I)Ljava/util/List;", "")]
        public IList<Data.Barcode> Row(int index)
        {
            return InvokeIndexedList("row.(I)Ljava/util/List;", index);
        }

        /// <summary>
        /// Uses the same helper as Row but names the Java column method.
        /// </summary>
        [Register("column", "(I)Ljava/util/List;", "")]
        public IList<Data.Barcode> Column(int index)
        {
            return InvokeIndexedList("column.(I)Ljava/util/List;", index);
        }

        [Register("coordinatesForBarcode", "(Lcom/evsanix/datacapture/barcode/data/Barcode;)Ljava/util/List;", "")]
        public unsafe IList<Coordinate2d> CoordinatesForBarcode(Data.Barcode barcode)
        {
            // The try/finally does no cleanup. It only keeps the barcode argument alive until the
            // Java call has returned.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null barcode is sent to Java as a null reference. How Java responds is not
                // handled here.
                __args[0] = new JniArgumentValue(barcode == null ? IntPtr.Zero : barcode.Handle);
                var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("coordinatesForBarcode.(Lcom/evsanix/datacapture/barcode/data/Barcode;)Ljava/util/List;", this, __args);
                // Each element of the returned Java list is read as a Coordinate2d. The returned
                // JavaList owns the local reference.
                return JavaList<Coordinate2d>.FromJniHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the barcode's managed wrapper reachable, so its handle stays valid during
                // the JNI call.
                GC.KeepAlive(barcode);
            }
        }

        /// <summary>
        /// Both callers pass a descriptor that takes one int, (I), so one stack-allocated argument
        /// is enough.
        /// </summary>
        private unsafe IList<Data.Barcode> InvokeIndexedList(string signature, int index)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(index);
            var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(signature, this, __args);
            // TransferLocalRef gives the returned local reference to the JavaList. Callers receive
            // a live wrapper over the Java list.
            return JavaList<Data.Barcode>.FromJniHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }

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
        /// The runtime wraps grids returned by Java through this constructor. Managed code never
        /// creates a grid directly.
        /// </summary>
        internal BarcodeSpatialGrid(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
