/*
 * Wraps a Java enum to give managed code static properties for its constants LEGACY, ROUNDED and
 * SQUARE, each returning a sealed-class wrapper rather than a C# enum value. All members use the
 * static _members. The properties read the matching Java static field on every access, and ValueOf
 * and Values call the enum's static Java methods. Every local reference that comes back from Java
 * is handed to the managed wrapper created for it. Legacy is marked Obsolete, but the type itself
 * is not.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Viewfinder
{
    [Register("com/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle", DoNotGenerateAcw = true)]
    public sealed class RectangularViewfinderStyle : global::Java.Lang.Enum
    {

        /// <summary>
        /// Handle of the enum's Java class, resolved through _members and shared by every instance.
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
        /// Internal, so outside code cannot create instances; it wraps an existing reference with
        /// ownership given by transfer.
        /// </summary>
        internal RectangularViewfinderStyle(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        /// <summary>
        /// Finds a constant by its exact Java name: ValueOf("SQUARE") turns "SQUARE" into a Java
        /// string, passes it as the one argument to the static valueOf and wraps the returned
        /// object, the same one Square reads. How an unknown name or null is treated is decided by
        /// the Java valueOf.
        /// </summary>
        [Register("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle;", "")]

        public static unsafe global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderStyle ValueOf(string? value)
        {
            // Creates a Java string local reference that must stay valid for the call; the finally
            // block frees it on both success and failure.
            IntPtr native_value = JNIEnv.NewString(value);
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(native_value);
            try
            {
                var __rm = _members.StaticMethods.InvokeObjectMethod(
                    "valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle;",
                    __args
                );

                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderStyle>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                // Keeps the managed string alive until the native call is over, before the Java
                // string is released.
                global::System.GC.KeepAlive(value);
                JNIEnv.DeleteLocalRef(native_value);
            }
        }

        /// <summary>
        /// Converts the Java array from the static values method into a managed array with one
        /// wrapper per constant; GetArray takes over the array's local reference.
        /// </summary>
        [Register("values", "()[Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle;", "")]
        public static unsafe global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderStyle[] Values()
        {
            const string __id = "values.()[Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle;";
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            return (global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderStyle[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderStyle));
        }
        /// <summary>
        /// Binds this class to the enum's JNI name; the static field reads and method calls in this
        /// file all resolve through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle", typeof(RectangularViewfinderStyle));

        /// <summary>
        /// Its own Obsolete attribute makes any use of this constant produce a warning.
        /// </summary>
        [Register("LEGACY")]
        [global::System.Obsolete(@"deprecated")]
        public static RectangularViewfinderStyle Legacy
        {
            // Reads the LEGACY static field on each access, with no managed-side caching;
            // TransferLocalRef gives the wrapper ownership of the returned reference.
            get
            {
                const string __id = "LEGACY.Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle;";

                var __v = _members.StaticFields.GetObjectValue(__id);
                RectangularViewfinderStyle __do_return;
                __do_return = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderStyle>(__v.Handle, JniHandleOwnership.TransferLocalRef)!;
                return __do_return;
            }
        }

        [Register("ROUNDED")]
        public static RectangularViewfinderStyle Rounded
        {
            // Same read pattern as Legacy, for the ROUNDED field.
            get
            {
                const string __id = "ROUNDED.Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle;";

                var __v = _members.StaticFields.GetObjectValue(__id);
                RectangularViewfinderStyle __do_return;
                __do_return = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderStyle>(__v.Handle, JniHandleOwnership.TransferLocalRef)!;
                return __do_return;
            }
        }

        [Register("SQUARE")]
        public static RectangularViewfinderStyle Square
        {
            // Same read pattern for the SQUARE field; the result refers to the same Java object
            // that ValueOf("SQUARE") returns.
            get
            {
                const string __id = "SQUARE.Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle;";

                var __v = _members.StaticFields.GetObjectValue(__id);
                RectangularViewfinderStyle __do_return;
                __do_return = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderStyle>(__v.Handle, JniHandleOwnership.TransferLocalRef)!;
                return __do_return;
            }
        }
    }
}
