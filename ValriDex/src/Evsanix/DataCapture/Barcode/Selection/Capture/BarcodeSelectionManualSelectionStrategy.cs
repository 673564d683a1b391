/*
 * Binds the Java manual selection strategy, a strategy object with no settings. The public
 * constructor creates a new Java instance of it, and the internal constructor wraps a Java
 * instance that already exists. Every member call is resolved through the single shared
 * peer-member table.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Selection.Capture
{
    [Register("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionManualSelectionStrategy", DoNotGenerateAcw = true)]
    public sealed class BarcodeSelectionManualSelectionStrategy : Java.Lang.Object, IBarcodeSelectionStrategy
    {
        /// <summary>
        /// Holds the Java class binding and the cached member lookups for all instances of this
        /// type.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionManualSelectionStrategy", typeof(BarcodeSelectionManualSelectionStrategy));

        [Register(".ctor", "()V", "")]
        public unsafe BarcodeSelectionManualSelectionStrategy()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor received a zero handle, so a handle set at this point means a
            // Java object already exists; creation is skipped.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            const string signature = "()V";
            // Creation and construction are separated by SetHandle so the peer owns the new local
            // reference before the Java constructor runs.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, null);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Points the runtime at this Java class and table for member resolution.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java reference; transfer says whether this wrapper now owns it.
        /// </summary>
        internal BarcodeSelectionManualSelectionStrategy(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
