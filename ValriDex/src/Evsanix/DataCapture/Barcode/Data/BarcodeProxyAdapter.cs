/*
 * Wraps the Java class com/evsanix/datacapture/barcode/data/BarcodeProxyAdapter so managed code
 * can create it and read from it over JNI. Each public constructor builds the Java object in two
 * calls. The first creates or allocates the object for the runtime type, and the second completes
 * construction with the same signature. The resulting handle is stored in this wrapper. The two
 * read members forward to Java methods on that handle and turn the returned local references into
 * managed values. Every call goes through the static _members table, which all instances share and
 * which is keyed by JNI name and signature strings.
 */
using System;
using Android.Runtime;
using Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data;
using Com.Evsanix.Datacapture.Tools.Internal.Sdk;
using Java.Interop;
using Java.Lang;

namespace Evsanix.DataCapture.Barcode.Data {
    [global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/data/BarcodeProxyAdapter", DoNotGenerateAcw=true)]
    internal sealed partial class BarcodeProxyAdapter : global::Java.Lang.Object {

		/// <summary>
		/// Returns the JNI class handle for the bound Java type. The new modifier hides the base
		/// member of the same name, so callers get this class rather than java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared peer-member table to the binding runtime, which resolves this type's
		/// Java methods and fields through it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2006:Use SafeHandle to encapsulate native resources", Justification = "This represents custom 'join' code to avoid redundant JNI resource lookups.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Both threshold members read from the same _members entry, so the reported Java class and
		/// managed type always describe the same binding.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// <para>Constructor that is called from the native peer.</para>
		/// </summary>
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		internal BarcodeProxyAdapter (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// <para>Binds an instance to internal native resources.</para>
		/// </summary>
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeBarcode;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;)V", "")]
		public unsafe BarcodeProxyAdapter (global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode _NativeBarcode, global::Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyCache proxyCache) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object already backs this instance, so no second
			// object may be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument block lives on the stack and holds only raw handles. A null
				// argument reaches Java as a null reference (IntPtr.Zero).
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) _NativeBarcode) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _NativeBarcode).Handle);
				__args [1] = new JniArgumentValue (((object) proxyCache) == null ? IntPtr.Zero : ((global::Java.Lang.Object) proxyCache).Handle);
				// StartCreateInstance creates the object for GetType(), which may be a subclass.
				// FinishCreateInstance then completes construction, so both calls must use the
				// identical signature string and arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeBarcode;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;)V", GetType (), __args);
				// TransferLocalRef gives this wrapper ownership of the returned local reference.
				// The handle must be set before FinishCreateInstance, which is passed this and
				// works on its handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeBarcode;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;)V", this, __args);
			} finally {
				// KeepAlive keeps the argument wrappers, whose raw handles were copied into
				// __args, from being collected until the JNI calls have returned.
				global::System.GC.KeepAlive (_NativeBarcode);
				global::System.GC.KeepAlive (proxyCache);
			}
		}

		/// <summary>
		/// Overload with the signature Kotlin emits for constructors with default arguments: an
		/// extra int and a DefaultConstructorMarker follow the real parameters.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeBarcode;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;ILkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe BarcodeProxyAdapter (global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode p0, global::Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyCache p1, int p2, global::Kotlin.Jvm.Internal.DefaultConstructorMarker p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (((object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The int is passed by value, so unlike the three reference arguments it needs no
				// KeepAlive below.
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (((object) p3) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeBarcode;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;ILkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeBarcode;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;ILkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p3);
			}
		}

		public unsafe global::Evsanix.DataCapture.Barcode.Data.StructuredAppendData StructuredAppendData {
			// Metadata.xml XPath method reference: path="/addon/class[@name='BarcodeProxyAdapter']/method[@name='getStructuredAppendData' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getStructuredAppendData", "()Lcom/evsanix/datacapture/barcode/data/StructuredAppendData;", "")]
			get {
				// Each read calls the Java getter again and wraps what it returns, taking over its
				// local reference. A null Java result becomes null.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.StructuredAppendData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getStructuredAppendData.()Lcom/evsanix/datacapture/barcode/data/StructuredAppendData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/addon/class[@name='BarcodeProxyAdapter']/method[@name='toJson' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "")]
		public unsafe string? ToJson ()
		{
			// GetString copies the Java string into a .NET string and releases the local
			// reference. A null Java string gives null.
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("toJson.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Lookup table shared by all instances. Its JNI name must match the Register attribute on
		/// the class, or method lookups resolve against the wrong class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/data/BarcodeProxyAdapter", typeof (BarcodeProxyAdapter));
	}
}
