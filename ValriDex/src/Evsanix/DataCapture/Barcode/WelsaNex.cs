/*
 * Exposes two Java types to .NET on Android: an enum of barcode count statuses and an abstract set
 * of barcode filter settings. Calls from C# into Java go through a static JniPeerMembers table
 * that looks up each field and method by its JNI name and signature. Calls from Java into a
 * managed subclass enter through static n_ callbacks. The delegates for these callbacks are built
 * the first time they are asked for and then cached. NativeBarcodeFilterSettingsInvoker wraps Java
 * instances that have no managed subclass and forwards every abstract member back to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode
{
    namespace Count.UI {
        [global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus", DoNotGenerateAcw=true)]
        public sealed partial class BarcodeCountStatus : global::Java.Lang.Enum
        {

            /// <summary>
            /// Resolves the Java enum class by its JNI name. Every static field read and static
            /// method call in this class goes through this table. The typeof argument ties the
            /// table to this managed type.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus", typeof (BarcodeCountStatus));

            [Register ("EXPIRED")]
            public static global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatus Expired {
                get {
                    // Each read of this property fetches the static field again over JNI. The
                    // field is looked up by "NAME.descriptor", so the name and the type descriptor
                    // must both match the Java field, or the lookup fails at run time.
                    // TransferLocalRef hands the local reference to GetObject, which releases it,
                    // so this getter does not delete it.
                    return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatus> (_members.StaticFields.GetObjectValue ("EXPIRED.Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register ("FRAGILE")]
            public static global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatus Fragile {
                get {
                    // Same pattern as Expired: the Java constant name before the dot differs from
                    // the C# property name.
                    return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatus> (_members.StaticFields.GetObjectValue ("FRAGILE.Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register ("LOW_STOCK")]
            public static global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatus LowStock {
                get {
                    // The key uses the Java spelling LOW_STOCK, not the C# name LowStock.
                    return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatus> (_members.StaticFields.GetObjectValue ("LOW_STOCK.Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register ("NONE")]
            public static global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatus None {
                get {
                    // Reads the NONE constant the same way as the other status properties.
                    return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatus> (_members.StaticFields.GetObjectValue ("NONE.Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register ("NOT_AVAILABLE")]
            public static global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatus NotAvailable {
                get {
                    // Reads the NOT_AVAILABLE constant in the same way.
                    return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatus> (_members.StaticFields.GetObjectValue ("NOT_AVAILABLE.Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register ("QUALITY_CHECK")]
            public static global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatus QualityCheck {
                get {
                    // Reads the QUALITY_CHECK constant in the same way.
                    return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatus> (_members.StaticFields.GetObjectValue ("QUALITY_CHECK.Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register ("WRONG")]
            public static global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatus Wrong {
                get {
                    // Reads the WRONG constant in the same way.
                    return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatus> (_members.StaticFields.GetObjectValue ("WRONG.Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Gives other code in this assembly the resolved Java class handle. It is the same
            /// handle that ThresholdClass returns.
            /// </summary>
            internal static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }

            /// <summary>
            /// Used by the runtime to wrap an existing Java enum constant. The transfer argument
            /// says whether this wrapper takes over the given reference.
            /// </summary>
            internal BarcodeCountStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            [Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus;", "")]
            public static unsafe global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatus ValueOf (string name)
            {
                // Creates a local reference to a new Java string. The finally block deletes it
                // even when valueOf throws.
                IntPtr native_name = JNIEnv.NewString (name);
                try {
                    // Holds one JNI argument on the stack. The pointer is valid only inside this
                    // call.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_name);
                    // The Java valueOf matches constant names exactly and is case-sensitive. For
                    // example, "LOW_STOCK" returns LowStock, while "LowStock" or "low_stock" makes
                    // Java throw IllegalArgumentException, which surfaces here as a managed
                    // exception.
                    var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus;", __args);
                    return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_name);
                }
            }

            [Register ("values", "()[Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus;", "")]
            public static unsafe global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatus[] Values ()
            {
                // The Java values() method returns a new array in declaration order on every call.
                // GetArray turns it into a managed array of wrappers and takes ownership of the
                // local reference.
                return (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatus[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatus));
            }

        }
    }
    namespace Filter.Capture {
        [global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/filter/capture/NativeBarcodeFilterSettings", DoNotGenerateAcw=true)]
        public abstract partial class NativeBarcodeFilterSettings : global::Java.Lang.Object
        {

            /// <summary>
            /// Member table for the abstract Java filter settings class. The static factories and
            /// the constructor use it.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/filter/capture/NativeBarcodeFilterSettings", typeof (NativeBarcodeFilterSettings));

            /// <summary>
            /// Cached delegate for Java calls to isExcludeEan13. It stays null until the connector
            /// below is first asked for it.
            /// </summary>
            static Delegate cb_isExcludeEan13;
#pragma warning disable 0169
            /// <summary>
            /// Connector that the Register attribute on the ExcludeEan13 getter names. When a
            /// managed subclass is registered with Java, the runtime calls it to get the native
            /// callback. The delegate is cached so it is built only once.
            /// </summary>
            static Delegate GetIsExcludeEan13Handler ()
            {
                if (cb_isExcludeEan13 == null)
                    cb_isExcludeEan13 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsExcludeEan13);
                return cb_isExcludeEan13;
            }

            /// <summary>
            /// Entry point from Java. native__this is the Java object. DoNotTransfer is used
            /// because that reference belongs to Java's call frame. GetObject finds the managed
            /// peer, and the property read runs the subclass's override.
            /// </summary>
            static bool n_IsExcludeEan13 (IntPtr jnienv, IntPtr native__this)
            {
                global::Evsanix.DataCapture.Barcode.Filter.Capture.NativeBarcodeFilterSettings __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.Capture.NativeBarcodeFilterSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return __this.ExcludeEan13;
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached delegate for Java calls to setExcludeEan13, built on first use by the
            /// connector below.
            /// </summary>
            static Delegate cb_setExcludeEan13_Z;
#pragma warning disable 0169
            static Delegate GetSetExcludeEan13_ZHandler ()
            {
                if (cb_setExcludeEan13_Z == null)
                    cb_setExcludeEan13_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetExcludeEan13_Z);
                return cb_setExcludeEan13_Z;
            }

            /// <summary>
            /// The Java boolean arrives already converted to a C# bool, so it is assigned with no
            /// further conversion.
            /// </summary>
            static void n_SetExcludeEan13_Z (IntPtr jnienv, IntPtr native__this, bool p0)
            {
                global::Evsanix.DataCapture.Barcode.Filter.Capture.NativeBarcodeFilterSettings __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.Capture.NativeBarcodeFilterSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.ExcludeEan13 = p0;
            }
#pragma warning restore 0169

            /// <summary>
            /// The Register attributes map the getter to isExcludeEan13 ()Z and the setter to
            /// setExcludeEan13 (Z)V, each with its connector name. A managed subclass that
            /// overrides this property can therefore be called from Java.
            /// </summary>
            public abstract bool ExcludeEan13 {
                [Register ("isExcludeEan13", "()Z", "GetIsExcludeEan13Handler")]
                get;
                [Register ("setExcludeEan13", "(Z)V", "GetSetExcludeEan13_ZHandler")]
                set;
            }

            /// <summary>
            /// Cached delegate for isExcludeUpca, following the same pattern as ExcludeEan13.
            /// </summary>
            static Delegate cb_isExcludeUpca;
#pragma warning disable 0169
            static Delegate GetIsExcludeUpcaHandler ()
            {
                if (cb_isExcludeUpca == null)
                    cb_isExcludeUpca = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsExcludeUpca);
                return cb_isExcludeUpca;
            }

            /// <summary>
            /// Java-to-managed entry for the ExcludeUpca getter. It finds the peer without taking
            /// over the reference.
            /// </summary>
            static bool n_IsExcludeUpca (IntPtr jnienv, IntPtr native__this)
            {
                global::Evsanix.DataCapture.Barcode.Filter.Capture.NativeBarcodeFilterSettings __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.Capture.NativeBarcodeFilterSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return __this.ExcludeUpca;
            }
#pragma warning restore 0169

            static Delegate cb_setExcludeUpca_Z;
#pragma warning disable 0169
            static Delegate GetSetExcludeUpca_ZHandler ()
            {
                if (cb_setExcludeUpca_Z == null)
                    cb_setExcludeUpca_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetExcludeUpca_Z);
                return cb_setExcludeUpca_Z;
            }

            /// <summary>
            /// Java-to-managed entry for the ExcludeUpca setter.
            /// </summary>
            static void n_SetExcludeUpca_Z (IntPtr jnienv, IntPtr native__this, bool p0)
            {
                global::Evsanix.DataCapture.Barcode.Filter.Capture.NativeBarcodeFilterSettings __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.Capture.NativeBarcodeFilterSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.ExcludeUpca = p0;
            }
#pragma warning restore 0169

            /// <summary>
            /// Bound to the Java isExcludeUpca/setExcludeUpca pair in the same way as ExcludeEan13.
            /// </summary>
            public abstract bool ExcludeUpca {
                [Register ("isExcludeUpca", "()Z", "GetIsExcludeUpcaHandler")]
                get;
                [Register ("setExcludeUpca", "(Z)V", "GetSetExcludeUpca_ZHandler")]
                set;
            }

            static Delegate cb_getExcludedCodesRegex;
#pragma warning disable 0169
            static Delegate GetGetExcludedCodesRegexHandler ()
            {
                if (cb_getExcludedCodesRegex == null)
                    cb_getExcludedCodesRegex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExcludedCodesRegex);
                return cb_getExcludedCodesRegex;
            }

            /// <summary>
            /// Returns a new local reference to a Java string built from the managed value. Java
            /// receives it as the method's result.
            /// </summary>
            static IntPtr n_GetExcludedCodesRegex (IntPtr jnienv, IntPtr native__this)
            {
                global::Evsanix.DataCapture.Barcode.Filter.Capture.NativeBarcodeFilterSettings __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.Capture.NativeBarcodeFilterSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.NewString (__this.ExcludedCodesRegex);
            }
#pragma warning restore 0169

            static Delegate cb_setExcludedCodesRegex_Ljava_lang_String_;
#pragma warning disable 0169
            static Delegate GetSetExcludedCodesRegex_Ljava_lang_String_Handler ()
            {
                if (cb_setExcludedCodesRegex_Ljava_lang_String_ == null)
                    cb_setExcludedCodesRegex_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetExcludedCodesRegex_Ljava_lang_String_);
                return cb_setExcludedCodesRegex_Ljava_lang_String_;
            }

            static void n_SetExcludedCodesRegex_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Evsanix.DataCapture.Barcode.Filter.Capture.NativeBarcodeFilterSettings __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.Capture.NativeBarcodeFilterSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Copies the Java string into a .NET string. DoNotTransfer leaves the incoming
                // reference to Java's call frame.
                string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.ExcludedCodesRegex = p0;
            }
#pragma warning restore 0169

            /// <summary>
            /// Exposes the Java String getter and setter as a nullable C# string. Crossing JNI
            /// copies the text in each direction.
            /// </summary>
            public abstract string? ExcludedCodesRegex {
                [Register ("getExcludedCodesRegex", "()Ljava/lang/String;", "GetGetExcludedCodesRegexHandler")]
                get;
                [Register ("setExcludedCodesRegex", "(Ljava/lang/String;)V", "GetSetExcludedCodesRegex_Ljava_lang_String_Handler")]
                set;
            }

            static Delegate cb_getExcludedSymbolCounts;
#pragma warning disable 0169
            static Delegate GetGetExcludedSymbolCountsHandler ()
            {
                if (cb_getExcludedSymbolCounts == null)
                    cb_getExcludedSymbolCounts = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExcludedSymbolCounts);
                return cb_getExcludedSymbolCounts;
            }

            static IntPtr n_GetExcludedSymbolCounts (IntPtr jnienv, IntPtr native__this)
            {
                global::Evsanix.DataCapture.Barcode.Filter.Capture.NativeBarcodeFilterSettings __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.Capture.NativeBarcodeFilterSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Converts the managed dictionary into a local JNI handle to a Java map, which
                // becomes the return value to Java.
                return global::Android.Runtime.JavaDictionary<global::Evsanix.DataCapture.Barcode.Data.Symbology, global::Java.Util.HashSet>.ToLocalJniHandle (__this.ExcludedSymbolCounts);
            }
#pragma warning restore 0169

            static Delegate cb_setExcludedSymbolCounts_Ljava_util_HashMap_;
#pragma warning disable 0169
            static Delegate GetSetExcludedSymbolCounts_Ljava_util_HashMap_Handler ()
            {
                if (cb_setExcludedSymbolCounts_Ljava_util_HashMap_ == null)
                    cb_setExcludedSymbolCounts_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetExcludedSymbolCounts_Ljava_util_HashMap_);
                return cb_setExcludedSymbolCounts_Ljava_util_HashMap_;
            }

            static void n_SetExcludedSymbolCounts_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Evsanix.DataCapture.Barcode.Filter.Capture.NativeBarcodeFilterSettings __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.Capture.NativeBarcodeFilterSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Wraps the incoming Java HashMap as an IDictionary keyed by Symbology without
                // taking over the caller's reference.
                global::System.Collections.Generic.IDictionary<global::Evsanix.DataCapture.Barcode.Data.Symbology, global::Java.Util.HashSet>? p0 = global::Android.Runtime.JavaDictionary<global::Evsanix.DataCapture.Barcode.Data.Symbology, global::Java.Util.HashSet>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
                __this.ExcludedSymbolCounts = p0;
            }
#pragma warning restore 0169

            /// <summary>
            /// The Java signature uses HashMap, so the binding exposes IDictionary. Each value is
            /// an untyped Java HashSet, so the compiler does not check what the sets contain.
            /// </summary>
            public abstract global::System.Collections.Generic.IDictionary<global::Evsanix.DataCapture.Barcode.Data.Symbology, global::Java.Util.HashSet>? ExcludedSymbolCounts {
                [Register ("getExcludedSymbolCounts", "()Ljava/util/HashMap;", "GetGetExcludedSymbolCountsHandler")]
                get;
                [Register ("setExcludedSymbolCounts", "(Ljava/util/HashMap;)V", "GetSetExcludedSymbolCounts_Ljava_util_HashMap_Handler")]
                set;
            }

            static Delegate cb_getExcludedSymbologies;
#pragma warning disable 0169
            static Delegate GetGetExcludedSymbologiesHandler ()
            {
                if (cb_getExcludedSymbologies == null)
                    cb_getExcludedSymbologies = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExcludedSymbologies);
                return cb_getExcludedSymbologies;
            }

            static IntPtr n_GetExcludedSymbologies (IntPtr jnienv, IntPtr native__this)
            {
                global::Evsanix.DataCapture.Barcode.Filter.Capture.NativeBarcodeFilterSettings __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.Capture.NativeBarcodeFilterSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns a new local reference to the managed peer's Java object as the
                // callback's result.
                return JNIEnv.ToLocalJniHandle (__this.ExcludedSymbologies);
            }
#pragma warning restore 0169

            static Delegate cb_setExcludedSymbologies_Ljava_util_HashSet_;
#pragma warning disable 0169
            static Delegate GetSetExcludedSymbologies_Ljava_util_HashSet_Handler ()
            {
                if (cb_setExcludedSymbologies_Ljava_util_HashSet_ == null)
                    cb_setExcludedSymbologies_Ljava_util_HashSet_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetExcludedSymbologies_Ljava_util_HashSet_);
                return cb_setExcludedSymbologies_Ljava_util_HashSet_;
            }

            static void n_SetExcludedSymbologies_Ljava_util_HashSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Evsanix.DataCapture.Barcode.Filter.Capture.NativeBarcodeFilterSettings __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.Capture.NativeBarcodeFilterSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Finds or creates the managed wrapper for the incoming Java HashSet without
                // taking over the reference.
                global::Java.Util.HashSet? p0 = global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (native_p0, JniHandleOwnership.DoNotTransfer)!;
                __this.ExcludedSymbologies = p0;
            }
#pragma warning restore 0169

            /// <summary>
            /// A raw Java HashSet. Its elements come back as Java objects, so callers must cast
            /// them.
            /// </summary>
            public abstract global::Java.Util.HashSet? ExcludedSymbologies {
                [Register ("getExcludedSymbologies", "()Ljava/util/HashSet;", "GetGetExcludedSymbologiesHandler")]
                get;
                [Register ("setExcludedSymbologies", "(Ljava/util/HashSet;)V", "GetSetExcludedSymbologies_Ljava_util_HashSet_Handler")]
                set;
            }

            /// <summary>
            /// Gives other code in this assembly the handle of the Java filter settings class.
            /// </summary>
            internal static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }

            /// <summary>
            /// Used to wrap an existing Java instance, including by the invoker subclass below.
            /// </summary>
            protected NativeBarcodeFilterSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            [Register (".ctor", "()V", "")]
            public unsafe NativeBarcodeFilterSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // When Java created the object first and then built this managed peer, the handle
                // is already set. Creating a second Java object here would leave two objects for
                // one peer.
                if (Handle != IntPtr.Zero)
                    return;

                // Passing this.GetType() lets a managed subclass be created as its own Java
                // counterpart rather than as the abstract base.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
                // The handle is set before the Java constructor runs. Any call the constructor
                // makes into overridden members can then find this peer.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the no-argument Java constructor on the object allocated above.
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            }

            [Register ("create", "()Lcom/evsanix/datacapture/barcode/filter/capture/NativeBarcodeFilterSettings;", "")]
            public static unsafe global::Evsanix.DataCapture.Barcode.Filter.Capture.NativeBarcodeFilterSettings Create ()
            {
                // Static factory on the Java class. GetObject wraps the returned object; when its
                // concrete class has no managed binding, the invoker type serves as the wrapper.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.Capture.NativeBarcodeFilterSettings> (_members.StaticMethods.InvokeObjectMethod ("create.()Lcom/evsanix/datacapture/barcode/filter/capture/NativeBarcodeFilterSettings;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register ("fromJson", "(Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/filter/capture/NativeBarcodeFilterSettings;", "")]
            public static unsafe global::Evsanix.DataCapture.Barcode.Filter.Capture.NativeBarcodeFilterSettings FromJson (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p0)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null p0 is passed to Java as a null reference (IntPtr.Zero).
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    var __rm = _members.StaticMethods.InvokeObjectMethod ("fromJson.(Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/filter/capture/NativeBarcodeFilterSettings;", __args);
                    return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.Capture.NativeBarcodeFilterSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Keeps p0's managed wrapper alive until the call returns. Without it, the
                    // garbage collector could finalize p0 after its Handle was read, which would
                    // release the Java reference the call still uses.
                    GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Cached delegate for Java calls to updateFromJson, built on first use.
            /// </summary>
            static Delegate cb_updateFromJson_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
#pragma warning disable 0169
            static Delegate GetUpdateFromJson_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler ()
            {
                if (cb_updateFromJson_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
                    cb_updateFromJson_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateFromJson_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_);
                return cb_updateFromJson_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
            }

            static void n_UpdateFromJson_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Evsanix.DataCapture.Barcode.Filter.Capture.NativeBarcodeFilterSettings __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.Capture.NativeBarcodeFilterSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (native_p0, JniHandleOwnership.DoNotTransfer)!;
                // Dispatches to the managed subclass's override with the wrapped JSON value.
                __this.UpdateFromJson (p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Java calls reach a managed override through the connector named in the Register
            /// attribute. Managed calls on a Java-only instance go through the invoker.
            /// </summary>
            [Register ("updateFromJson", "(Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetUpdateFromJson_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
            public abstract void UpdateFromJson (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue? p0);

        }

        [global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/filter/capture/NativeBarcodeFilterSettings", DoNotGenerateAcw=true)]
        internal partial class NativeBarcodeFilterSettingsInvoker : NativeBarcodeFilterSettings {

            /// <summary>
            /// Called when the runtime wraps a Java instance whose concrete class has no managed
            /// subclass.
            /// </summary>
            public NativeBarcodeFilterSettingsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

            /// <summary>
            /// Member table keyed to the invoker type. Every instance call below goes through this
            /// table.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/filter/capture/NativeBarcodeFilterSettings", typeof (NativeBarcodeFilterSettingsInvoker));

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            public override unsafe bool ExcludeEan13 {
                [Register ("isExcludeEan13", "()Z", "GetIsExcludeEan13Handler")]
                get {
                    // Abstract-method invocation always dispatches virtually, so the
                    // implementation in the concrete Java class runs.
                    return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isExcludeEan13.()Z", this, null);
                }

                [Register ("setExcludeEan13", "(Z)V", "GetSetExcludeEan13_ZHandler")]
                set {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Packs the bool into a JNI argument for the (Z)V signature.
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeAbstractVoidMethod ("setExcludeEan13.(Z)V", this, __args);
                }
            }

            public override unsafe bool ExcludeUpca {
                [Register ("isExcludeUpca", "()Z", "GetIsExcludeUpcaHandler")]
                get {
                    return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isExcludeUpca.()Z", this, null);
                }

                [Register ("setExcludeUpca", "(Z)V", "GetSetExcludeUpca_ZHandler")]
                set {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeAbstractVoidMethod ("setExcludeUpca.(Z)V", this, __args);
                }
            }

            public override unsafe string? ExcludedCodesRegex {
                [Register ("getExcludedCodesRegex", "()Ljava/lang/String;", "GetGetExcludedCodesRegexHandler")]
                get {
                    // Copies the returned Java string into a .NET string and releases the local
                    // reference through TransferLocalRef.
                    return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getExcludedCodesRegex.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
                }

                [Register ("setExcludedCodesRegex", "(Ljava/lang/String;)V", "GetSetExcludedCodesRegex_Ljava_lang_String_Handler")]
                set {
                    // Creates a local reference to a Java string. The finally block deletes it
                    // after the call, even if the call throws.
                    IntPtr native_value = JNIEnv.NewString (value);
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (native_value);
                        _members.InstanceMethods.InvokeAbstractVoidMethod ("setExcludedCodesRegex.(Ljava/lang/String;)V", this, __args);
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            public override unsafe global::System.Collections.Generic.IDictionary<global::Evsanix.DataCapture.Barcode.Data.Symbology, global::Java.Util.HashSet>? ExcludedSymbolCounts {
                [Register ("getExcludedSymbolCounts", "()Ljava/util/HashMap;", "GetGetExcludedSymbolCountsHandler")]
                get {
                    // The Java method returns a HashMap local reference.
                    JniObjectReference __ret = _members.InstanceMethods.InvokeAbstractObjectMethod ("getExcludedSymbolCounts.()Ljava/util/HashMap;", this, null);
                    // TransferLocalRef gives the wrapper ownership of the returned reference.
                    return JavaDictionary<global::Evsanix.DataCapture.Barcode.Data.Symbology, global::Java.Util.HashSet>.FromJniHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
                }

                [Register ("setExcludedSymbolCounts", "(Ljava/util/HashMap;)V", "GetSetExcludedSymbolCounts_Ljava_util_HashMap_Handler")]
                set {
                    // Produces a local reference to a Java map for the managed dictionary. It is
                    // deleted in the finally block.
                    IntPtr native_value = JavaDictionary<global::Evsanix.DataCapture.Barcode.Data.Symbology, global::Java.Util.HashSet>.ToLocalJniHandle (value);
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (native_value);
                        _members.InstanceMethods.InvokeAbstractVoidMethod ("setExcludedSymbolCounts.(Ljava/util/HashMap;)V", this, __args);
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                        // Keeps the managed dictionary reachable until after the Java call and the
                        // DeleteLocalRef.
                        GC.KeepAlive (value);
                    }
                }
            }

            public override unsafe global::Java.Util.HashSet? ExcludedSymbologies {
                [Register ("getExcludedSymbologies", "()Ljava/util/HashSet;", "GetGetExcludedSymbologiesHandler")]
                get {
                    return global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getExcludedSymbologies.()Ljava/util/HashSet;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
                }

                [Register ("setExcludedSymbologies", "(Ljava/util/HashSet;)V", "GetSetExcludedSymbologies_Ljava_util_HashSet_Handler")]
                set {
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        // Passes null as a Java null reference, otherwise the set's own handle.
                        __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                        _members.InstanceMethods.InvokeAbstractVoidMethod ("setExcludedSymbologies.(Ljava/util/HashSet;)V", this, __args);
                    } finally {
                        // Keeps the HashSet wrapper alive until the Java call has returned.
                        GC.KeepAlive (value);
                    }
                }
            }

            [Register ("updateFromJson", "(Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetUpdateFromJson_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
            public override unsafe void UpdateFromJson (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue? p0)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null p0 becomes a Java null reference.
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    // Forwards to the Java implementation through virtual dispatch. The finally
                    // block keeps p0 alive until this call returns.
                    _members.InstanceMethods.InvokeAbstractVoidMethod ("updateFromJson.(Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", this, __args);
                } finally {
                    GC.KeepAlive (p0);
                }
            }

        }
    }
}
