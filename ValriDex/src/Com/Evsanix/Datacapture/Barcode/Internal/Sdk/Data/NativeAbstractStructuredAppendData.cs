/*
 * Maps the Java class NativeAbstractStructuredAppendData onto a managed abstract class, so
 * structured-append results can be read from either side: a set id, the combined payload as UTF-8
 * text, raw bytes and encoding ranges, a completion flag, and scanned and total segment counts.
 * When Java calls a getter on an object backed by a managed subclass, the runtime asks the handler
 * named in that member's Register attribute for a cached delegate to an n_ callback. That callback
 * finds the managed object and returns its value as a JNI value. Java objects without a managed
 * subclass are wrapped by NativeAbstractStructuredAppendDataInvoker, which forwards each getter to
 * Java by name and signature.
 */
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Core.Common.Buffer;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data
{
    /// <summary>
    /// Binds this type to the Java class at the same path. DoNotGenerateAcw tells the build not to
    /// create a Java wrapper class for this type, because the Java class already exists.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/internal/sdk/data/NativeAbstractStructuredAppendData", DoNotGenerateAcw = true)]
    public abstract class NativeAbstractStructuredAppendData : Java.Lang.Object
    {
        /// <summary>
        /// Per-type JNI lookup state shared by every member of this class. The class path string
        /// must match the Java class exactly, or method and constructor lookups fail at run time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/internal/sdk/data/NativeAbstractStructuredAppendData", typeof(NativeAbstractStructuredAppendData));

        /// <summary>
        /// Raw JNI handle of the Java class, taken from the same lookup state, for code in this
        /// assembly that needs the class reference itself.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Hands the runtime this class's lookup state, so inherited Java.Lang.Object calls resolve
        /// methods against this Java class.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// ThresholdClass and ThresholdType report the Java class and managed type this binding
        /// stands for; the runtime compares them with an instance's actual type.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps a Java object that already exists; transfer decides whether this wrapper takes
        /// over the given JNI reference or leaves it with the caller. Wrapping from Java and the
        /// invoker both come through here.
        /// </summary>
        protected NativeAbstractStructuredAppendData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object for a managed subclass. The base is given a zero handle so the
        /// Java instance can be made below with this object's real type.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe NativeAbstractStructuredAppendData() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already attached to this wrapper, so
            // creating another here would leave a second Java object with nothing pointing to it.
            if (Handle != IntPtr.Zero)
                return;

            {
                // Passing GetType() lets a managed subclass get an instance of its own Java class.
                // The handle is set before FinishCreateInstance runs the Java ()V constructor, so
                // any callback made during construction can already find this managed object.
                var __o = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
                SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
        }

        /// <summary>
        /// Cached callback delegate for getBarcodeSetId. It stays null until the runtime first asks
        /// for the handler and is then reused for every later request.
        /// </summary>
        static Delegate? cb_getBarcodeSetId;
#pragma warning disable CA1416

        /// <summary>
        /// Named as the third Register argument on BarcodeSetId; the runtime calls it while binding
        /// the Java method to managed code, and the delegate to n_GetBarcodeSetId is built only on
        /// the first call.
        /// </summary>
        static Delegate GetGetBarcodeSetIdHandler()
        {
            if (cb_getBarcodeSetId == null)
                cb_getBarcodeSetId = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetBarcodeSetId);
            return cb_getBarcodeSetId;
        }

        /// <summary>
        /// Java-side entry point for getBarcodeSetId. DoNotTransfer looks up the managed object for
        /// native__this without taking the caller's reference; the override's string is then copied
        /// into a new Java string, and that local reference is returned to the JVM.
        /// </summary>
        static IntPtr n_GetBarcodeSetId(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeAbstractStructuredAppendData __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeAbstractStructuredAppendData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString(__this.BarcodeSetId);
        }

#pragma warning restore CA1416

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeAbstractStructuredAppendData']/method[@name='getBarcodeSetId' and count(parameter)=0]"
        public abstract string? BarcodeSetId
        {
            // Links the Java getter and its String-returning signature to the handler above; the
            // name and signature must match the Java method for registration to succeed.
            [Register("getBarcodeSetId", "()Ljava/lang/String;", "GetGetBarcodeSetIdHandler")]
            get;
        }

        /// <summary>
        /// Cached delegate for getCompleteDataEncodings, filled on first request like the other
        /// callback fields.
        /// </summary>
        static Delegate? cb_getCompleteDataEncodings;
#pragma warning disable CA1416

        static Delegate GetGetCompleteDataEncodingsHandler()
        {
            if (cb_getCompleteDataEncodings == null)
                cb_getCompleteDataEncodings = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetCompleteDataEncodings);
            return cb_getCompleteDataEncodings;
        }

        /// <summary>
        /// Converts the override's IList of EncodingRange into a Java list and returns a local
        /// reference to it. The Java list is built from the managed list on every call; nothing
        /// here caches it.
        /// </summary>
        static IntPtr n_GetCompleteDataEncodings(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeAbstractStructuredAppendData __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeAbstractStructuredAppendData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Core.Common.Buffer.EncodingRange>.ToLocalJniHandle(__this.CompleteDataEncodings);
        }

#pragma warning restore CA1416

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeAbstractStructuredAppendData']/method[@name='getCompleteDataEncodings' and count(parameter)=0]"
        public abstract global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Core.Common.Buffer.EncodingRange>? CompleteDataEncodings
        {
            // The JNI signature declares an ArrayList return, while the managed property only
            // promises an IList.
            [Register("getCompleteDataEncodings", "()Ljava/util/ArrayList;", "GetGetCompleteDataEncodingsHandler")]
            get;
        }

        static Delegate? cb_getCompleteDataUtf8String;
#pragma warning disable CA1416

        /// <summary>
        /// Same one-time delegate build as the other handlers, here for getCompleteDataUtf8String.
        /// </summary>
        static Delegate GetGetCompleteDataUtf8StringHandler()
        {
            if (cb_getCompleteDataUtf8String == null)
                cb_getCompleteDataUtf8String = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetCompleteDataUtf8String);
            return cb_getCompleteDataUtf8String;
        }

        /// <summary>
        /// Follows the same path as n_GetBarcodeSetId: find the managed object, read
        /// CompleteDataUtf8String, and copy it into a new Java string.
        /// </summary>
        static IntPtr n_GetCompleteDataUtf8String(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeAbstractStructuredAppendData __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeAbstractStructuredAppendData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString(__this.CompleteDataUtf8String);
        }

#pragma warning restore CA1416

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeAbstractStructuredAppendData']/method[@name='getCompleteDataUtf8String' and count(parameter)=0]"
        public abstract string CompleteDataUtf8String
        {
            [Register("getCompleteDataUtf8String", "()Ljava/lang/String;", "GetGetCompleteDataUtf8StringHandler")]
            get;
        }

        static Delegate? cb_isComplete;
#pragma warning disable CA1416

        static Delegate GetIsCompleteHandler()
        {
            if (cb_isComplete == null)
                cb_isComplete = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsComplete);
            return cb_isComplete;
        }

        /// <summary>
        /// A managed bool is returned as is, with no Java object to create or release, unlike the
        /// string and list callbacks.
        /// </summary>
        static bool n_IsComplete(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeAbstractStructuredAppendData __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeAbstractStructuredAppendData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsComplete;
        }

#pragma warning restore CA1416

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeAbstractStructuredAppendData']/method[@name='isComplete' and count(parameter)=0]"
        public abstract bool IsComplete
        {
            [Register("isComplete", "()Z", "GetIsCompleteHandler")]
            get;
        }

        static Delegate? cb_getScannedSegmentCount;
#pragma warning disable CA1416

        static Delegate GetGetScannedSegmentCountHandler()
        {
            if (cb_getScannedSegmentCount == null)
                cb_getScannedSegmentCount = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetScannedSegmentCount);
            return cb_getScannedSegmentCount;
        }

        /// <summary>
        /// Int results pass straight back to Java, the same way IsComplete does.
        /// </summary>
        static int n_GetScannedSegmentCount(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeAbstractStructuredAppendData __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeAbstractStructuredAppendData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.ScannedSegmentCount;
        }

#pragma warning restore CA1416

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeAbstractStructuredAppendData']/method[@name='getScannedSegmentCount' and count(parameter)=0]"
        public abstract int ScannedSegmentCount
        {
            [Register("getScannedSegmentCount", "()I", "GetGetScannedSegmentCountHandler")]
            get;
        }

        static Delegate? cb_getTotalSegmentCount;
#pragma warning disable CA1416

        /// <summary>
        /// One-time delegate build for getTotalSegmentCount.
        /// </summary>
        static Delegate GetGetTotalSegmentCountHandler()
        {
            if (cb_getTotalSegmentCount == null)
                cb_getTotalSegmentCount = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetTotalSegmentCount);
            return cb_getTotalSegmentCount;
        }

        /// <summary>
        /// Returns TotalSegmentCount unchanged; nothing here checks it against ScannedSegmentCount,
        /// so any relation between the two counts is left to the override.
        /// </summary>
        static int n_GetTotalSegmentCount(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeAbstractStructuredAppendData __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeAbstractStructuredAppendData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.TotalSegmentCount;
        }

#pragma warning restore CA1416

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeAbstractStructuredAppendData']/method[@name='getTotalSegmentCount' and count(parameter)=0]"
        public abstract int TotalSegmentCount
        {
            [Register("getTotalSegmentCount", "()I", "GetGetTotalSegmentCountHandler")]
            get;
        }

        /// <summary>
        /// Cached delegate for getCompleteDataRaw, built on first request.
        /// </summary>
        static Delegate? cb_getCompleteDataRaw;
#pragma warning disable CA1416

        static Delegate GetGetCompleteDataRawHandler()
        {
            if (cb_getCompleteDataRaw == null)
                cb_getCompleteDataRaw = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetCompleteDataRaw);
            return cb_getCompleteDataRaw;
        }

        /// <summary>
        /// Copies the override's byte array into a new Java byte[] and returns its local reference.
        /// Later changes to either array are not seen in the other.
        /// </summary>
        static IntPtr n_GetCompleteDataRaw(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeAbstractStructuredAppendData __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeAbstractStructuredAppendData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewArray(__this.GetCompleteDataRaw());
        }

#pragma warning restore CA1416

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeAbstractStructuredAppendData']/method[@name='getCompleteDataRaw' and count(parameter)=0]"
        [Register("getCompleteDataRaw", "()[B", "GetGetCompleteDataRawHandler")]
        public abstract byte[] GetCompleteDataRaw();
    }

    /// <summary>
    /// Concrete class used to wrap Java instances of this abstract class that have no managed
    /// subclass. Each override here calls the Java method instead of managed code.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/internal/sdk/data/NativeAbstractStructuredAppendData", DoNotGenerateAcw=true)]
    internal class NativeAbstractStructuredAppendDataInvoker : NativeAbstractStructuredAppendData {

        /// <summary>
        /// Separate lookup state keyed to the invoker type, so ManagedPeerType reports the invoker
        /// while the Java class path stays the same.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/internal/sdk/data/NativeAbstractStructuredAppendData", typeof (NativeAbstractStructuredAppendDataInvoker));

        /// <summary>
        /// This is the invoker's only constructor: it always wraps an existing Java reference and
        /// never creates a Java object.
        /// </summary>
        public NativeAbstractStructuredAppendDataInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeAbstractStructuredAppendData']/method[@name='getBarcodeSetId' and count(parameter)=0]"
        public override unsafe string? BarcodeSetId {
            [Register ("getBarcodeSetId", "()Ljava/lang/String;", "GetGetBarcodeSetIdHandler")]
            get {
                // The id joins the method name and JNI signature; both must match the Java method
                // for the call to be found.
                const string __id = "getBarcodeSetId.()Ljava/lang/String;";
            
                // Invokes getBarcodeSetId virtually, so the Java object's own implementation runs.
                // GetString then copies the result into a managed string and, through
                // TransferLocalRef, frees the local reference.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeAbstractStructuredAppendData']/method[@name='getCompleteDataEncodings' and count(parameter)=0]"
        public override unsafe global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Core.Common.Buffer.EncodingRange>? CompleteDataEncodings {
            [Register ("getCompleteDataEncodings", "()Ljava/util/ArrayList;", "GetGetCompleteDataEncodingsHandler")]
            get {
                const string __id = "getCompleteDataEncodings.()Ljava/util/ArrayList;";
            
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // Wraps the returned Java list in a managed IList; TransferLocalRef hands the
                // local reference to that wrapper instead of releasing it here.
                return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Core.Common.Buffer.EncodingRange>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeAbstractStructuredAppendData']/method[@name='getCompleteDataUtf8String' and count(parameter)=0]"
        public override unsafe string CompleteDataUtf8String {
            [Register ("getCompleteDataUtf8String", "()Ljava/lang/String;", "GetGetCompleteDataUtf8StringHandler")]
            get {
                const string __id = "getCompleteDataUtf8String.()Ljava/lang/String;";
            
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // Same call-and-convert steps as BarcodeSetId, for getCompleteDataUtf8String.
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeAbstractStructuredAppendData']/method[@name='isComplete' and count(parameter)=0]"
        public override unsafe bool IsComplete {
            [Register ("isComplete", "()Z", "GetIsCompleteHandler")]
            get {
                const string __id = "isComplete.()Z";
            
                // Boolean and int getters get the JNI primitive back directly, so there is no
                // reference to release.
                return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeAbstractStructuredAppendData']/method[@name='getScannedSegmentCount' and count(parameter)=0]"
        public override unsafe int ScannedSegmentCount {
            [Register ("getScannedSegmentCount", "()I", "GetGetScannedSegmentCountHandler")]
            get {
                const string __id = "getScannedSegmentCount.()I";
            
                return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeAbstractStructuredAppendData']/method[@name='getTotalSegmentCount' and count(parameter)=0]"
        public override unsafe int TotalSegmentCount {
            [Register ("getTotalSegmentCount", "()I", "GetGetTotalSegmentCountHandler")]
            get {
                const string __id = "getTotalSegmentCount.()I";
            
                return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeAbstractStructuredAppendData']/method[@name='getCompleteDataRaw' and count(parameter)=0]"
        [Register ("getCompleteDataRaw", "()[B", "GetGetCompleteDataRawHandler")]
        public override unsafe byte[] GetCompleteDataRaw ()
        {
            const string __id = "getCompleteDataRaw.()[B";
            
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            // GetArray copies the Java byte[] into a new managed array and releases the local
            // reference. The cast is needed because GetArray returns a general Array.
            return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

    }
}
