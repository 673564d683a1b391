/*
 * Managed peer for a Java integer range with a minimum, a maximum and a step. Creating one from
 * managed code builds the Java object through its (III)V constructor. The three getters read the
 * values back from Java on every access rather than storing them.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Data
{
    [Register("com/evsanix/datacapture/core/data/Range", DoNotGenerateAcw = true)]
    public sealed class Range : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/data/Range", typeof(Range));

        [Register(".ctor", "(III)V", "")]
        public unsafe Range(int minimum, int maximum, int step)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // JNI signature of a constructor taking three ints and returning void.
            const string __id = "(III)V";

            if (Handle != IntPtr.Zero)
                return;

            // The ints are copied into the argument array by value, so unlike the object-taking
            // constructors there is nothing to keep alive and no try/finally.
            JniArgumentValue* __args = stackalloc JniArgumentValue[3];
            __args[0] = new JniArgumentValue(minimum);
            __args[1] = new JniArgumentValue(maximum);
            __args[2] = new JniArgumentValue(step);
            // The values go across unchecked; Range(0, 100, 5) sends 0, 100 and 5 in that order,
            // and any rule between them is left to Java.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
        }

        /// <summary>
        /// Each getter is a nonvirtual int call that returns what the Java object holds, for
        /// example 0, 100 and 5 for the range above.
        /// </summary>
        public unsafe int Minimum
        {
            [Register("getMinimum", "()I", "")]
            get => _members.InstanceMethods.InvokeNonvirtualInt32Method("getMinimum.()I", this, null);
        }

        public unsafe int Maximum
        {
            [Register("getMaximum", "()I", "")]
            get => _members.InstanceMethods.InvokeNonvirtualInt32Method("getMaximum.()I", this, null);
        }

        public unsafe int Step
        {
            [Register("getStep", "()I", "")]
            get => _members.InstanceMethods.InvokeNonvirtualInt32Method("getStep.()I", this, null);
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

        internal Range(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
