/*
 * Binds the Java class SparkScanFeedbackDeserializerKt as a sealed managed type that exposes no
 * methods or fields, only the lookup state the runtime needs.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Feedback
{
    [Register("com/evsanix/datacapture/barcode/internal/sdk/feedback/SparkScanFeedbackDeserializerKt", DoNotGenerateAcw = true)]
    public sealed class SparkScanFeedbackDeserializerKt : Java.Lang.Object
    {
        /// <summary>
        /// Lookup state for the class path; the class reference and the runtime overrides all read
        /// from it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/internal/sdk/feedback/SparkScanFeedbackDeserializerKt", typeof(SparkScanFeedbackDeserializerKt));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// The internal constructor only wraps an existing Java reference, so code outside this
        /// assembly cannot create instances.
        /// </summary>
        internal SparkScanFeedbackDeserializerKt(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
