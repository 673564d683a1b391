/*
 * Wraps a Java enum whose constants BOLD and LIGHT are exposed as static properties holding
 * sealed-class objects rather than C# enum values. All members go through the static _members. The
 * constant properties read Java static fields, while ValueOf and Values invoke the enum's static
 * methods. Each returned local reference is passed to a managed wrapper that takes over freeing
 * it. Nothing is cached on the managed side, so every property access makes a new JNI field read.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Viewfinder
{
    [Register("com/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle", DoNotGenerateAcw = true)]
    public sealed class RectangularViewfinderLineStyle : global::Java.Lang.Enum
    {

        /// <summary>
        /// Handle of the enum's Java class, taken from _members and the same for all instances.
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
        /// Internal, so only this assembly can wrap a Java reference as this type; transfer says
        /// whether the wrapper owns that reference.
        /// </summary>
        internal RectangularViewfinderLineStyle(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        /// <summary>
        /// Maps a constant's Java name to its wrapper: ValueOf("LIGHT") builds the Java string
        /// "LIGHT", calls the static valueOf with it and wraps the result, the same Java object
        /// that Light reads. Unknown names and null are handled by the Java valueOf, not here.
        /// </summary>
        [Register("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle;", "")]

        public static unsafe global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderLineStyle ValueOf(string? value)
        {
            // Creates a Java local reference for the argument; it must outlive the call, which is
            // why it is freed only in the finally block.
            IntPtr native_value = JNIEnv.NewString(value);
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(native_value);
            try
            {
                var __rm = _members.StaticMethods.InvokeObjectMethod(
                    "valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle;",
                    __args
                );

                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderLineStyle>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                // KeepAlive stops value from being collected before the Java call returns; the
                // local string reference is then deleted even if the call threw.
                global::System.GC.KeepAlive(value);
                JNIEnv.DeleteLocalRef(native_value);
            }
        }

        /// <summary>
        /// Returns one wrapper per Java constant, converted from the Java array that values
        /// produces; GetArray takes over and frees the array's local reference.
        /// </summary>
        [Register("values", "()[Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle;", "")]
        public static unsafe global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderLineStyle[] Values()
        {
            const string __id = "values.()[Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle;";
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            return (global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderLineStyle[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderLineStyle));
        }
        /// <summary>
        /// Names the Java enum class for all JNI lookups in this file; a wrong name would break
        /// every member at run time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle", typeof(RectangularViewfinderLineStyle));

        [Register("BOLD")]
        public static RectangularViewfinderLineStyle Bold
        {
            // Reads the BOLD static field afresh and wraps the returned local reference, which
            // TransferLocalRef hands to the wrapper.
            get
            {
                const string __id = "BOLD.Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle;";

                var __v = _members.StaticFields.GetObjectValue(__id);
                RectangularViewfinderLineStyle __do_return;
                __do_return = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderLineStyle>(__v.Handle, JniHandleOwnership.TransferLocalRef)!;
                return __do_return;
            }
        }

        /// <summary>
        /// Same read as Bold, against the LIGHT field.
        /// </summary>
        [Register("LIGHT")]
        public static RectangularViewfinderLineStyle Light
        {
            get
            {
                const string __id = "LIGHT.Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle;";

                var __v = _members.StaticFields.GetObjectValue(__id);
                RectangularViewfinderLineStyle __do_return;
                __do_return = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderLineStyle>(__v.Handle, JniHandleOwnership.TransferLocalRef)!;
                return __do_return;
            }
        }
    }
}
