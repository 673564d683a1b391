/*
 * Exposes a Java enum to managed code as a sealed class of wrapper objects rather than a C# enum,
 * with properties for the constants ANIMATED and LEGACY. Every member goes through the static
 * _members. Each constant property reads its Java static field again on every access and wraps the
 * local reference that comes back. ValueOf and Values call the enum's static Java methods of the
 * same names. The whole type carries an Obsolete attribute, and Legacy has one of its own.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Viewfinder
{
    [Register("com/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinderStyle", DoNotGenerateAcw = true)]
    [global::System.Obsolete(@"This enum has been deprecated and will be removed in the future.")]
    public sealed class LaserlineViewfinderStyle : global::Java.Lang.Enum
    {

        /// <summary>
        /// Handle of the Java enum class, resolved through _members and shared by all instances.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Internal, so code outside this assembly cannot create instances; it only wraps an
        /// existing Java reference, with transfer deciding who frees it.
        /// </summary>
        internal LaserlineViewfinderStyle(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        /// <summary>
        /// Looks a constant up by its Java name: ValueOf("ANIMATED") creates the Java string
        /// "ANIMATED", passes it to the enum's static valueOf and wraps the returned object, which
        /// is the one Animated reads. What happens for an unknown name or null is left to the Java
        /// valueOf.
        /// </summary>
        [Register("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinderStyle;", "")]

        public static unsafe global::Evsanix.DataCapture.Core.UI.Viewfinder.LaserlineViewfinderStyle ValueOf(string? value)
        {
            // The managed string is copied into a new Java local reference that becomes the only
            // argument; the finally block deletes it whether the call returns or throws.
            IntPtr native_value = JNIEnv.NewString(value);
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(native_value);
            try
            {
                var __rm = _members.StaticMethods.InvokeObjectMethod(
                    "valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinderStyle;",
                    __args
                );

                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Viewfinder.LaserlineViewfinderStyle>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                // Keeps value reachable until the Java call has finished.
                global::System.GC.KeepAlive(value);
                JNIEnv.DeleteLocalRef(native_value);
            }
        }

        /// <summary>
        /// Calls the Java values method and converts the returned Java array into a managed array
        /// of wrappers, one per constant; GetArray takes over the array's local reference.
        /// </summary>
        [Register("values", "()[Lcom/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinderStyle;", "")]
        public static unsafe global::Evsanix.DataCapture.Core.UI.Viewfinder.LaserlineViewfinderStyle[] Values()
        {
            const string __id = "values.()[Lcom/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinderStyle;";
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            return (global::Evsanix.DataCapture.Core.UI.Viewfinder.LaserlineViewfinderStyle[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Evsanix.DataCapture.Core.UI.Viewfinder.LaserlineViewfinderStyle));
        }
        /// <summary>
        /// Binds the class to the enum's JNI name; every field read and method call in this class
        /// is resolved through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinderStyle", typeof(LaserlineViewfinderStyle));

        [Register("ANIMATED")]
        public static LaserlineViewfinderStyle Animated
        {
            // Nothing is cached here; GetObject with TransferLocalRef takes over the local
            // reference returned by the field read.
            get
            {
                const string __id = "ANIMATED.Lcom/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinderStyle;";

                var __v = _members.StaticFields.GetObjectValue(__id);
                LaserlineViewfinderStyle __do_return;
                __do_return = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Viewfinder.LaserlineViewfinderStyle>(__v.Handle, JniHandleOwnership.TransferLocalRef)!;
                return __do_return;
            }
        }

        /// <summary>
        /// Same field read as Animated but for LEGACY; its own Obsolete attribute adds a warning
        /// wherever this constant is used.
        /// </summary>
        [Register("LEGACY")]
        [global::System.Obsolete(@"deprecated")]
        public static LaserlineViewfinderStyle Legacy
        {
            get
            {
                const string __id = "LEGACY.Lcom/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinderStyle;";

                var __v = _members.StaticFields.GetObjectValue(__id);
                LaserlineViewfinderStyle __do_return;
                __do_return = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Viewfinder.LaserlineViewfinderStyle>(__v.Handle, JniHandleOwnership.TransferLocalRef)!;
                return __do_return;
            }
        }
    }
}
