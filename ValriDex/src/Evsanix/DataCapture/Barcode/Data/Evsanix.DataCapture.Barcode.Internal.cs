/*
 * Exposes Java classes for ArUco dictionary presets, ArUco markers and their proxy adapters to C#
 * through JNI wrappers. Each wrapper class keeps one static JniPeerMembers table, keyed by the
 * Java class name, and routes every field read, method call and constructor through it using ids
 * of the form "name.signature". A wrapper owns a Java object handle. Arguments go to Java as
 * handles or primitives in stack-allocated argument arrays. Local references returned by Java are
 * handed to new wrappers or managed arrays, which take ownership of them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Data {

	// Metadata.xml XPath enum reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='ArucoDictionaryPreset']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/data/ArucoDictionaryPreset", DoNotGenerateAcw=true)]
	public sealed class ArucoDictionaryPreset : global::Java.Lang.Enum {

		/// <summary>
		/// Each read of this property fetches the Java static field again over JNI; nothing is
		/// cached on the managed side. The __id string joins the field name and its JNI type
		/// descriptor with a dot. That string must match the Java field exactly or the lookup
		/// fails. TransferLocalRef gives the returned local reference to the wrapper, so the getter
		/// does not delete it itself.
		/// </summary>
		[global::Android.Runtime.Register ("ARUCO_DICTIONARY_PRESET_4X4_250")]
		public static global::Evsanix.DataCapture.Barcode.Data.ArucoDictionaryPreset? ArucoDictionaryPreset4x4250 {
			get {
				const string __id = "ARUCO_DICTIONARY_PRESET_4X4_250.Lcom/evsanix/datacapture/barcode/data/ArucoDictionaryPreset;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.ArucoDictionaryPreset> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same field lookup as the property above, here for ARUCO_DICTIONARY_PRESET_5X5_100. Only
		/// the field name in __id differs between these getters.
		/// </summary>
		[global::Android.Runtime.Register ("ARUCO_DICTIONARY_PRESET_5X5_100")]
		public static global::Evsanix.DataCapture.Barcode.Data.ArucoDictionaryPreset? ArucoDictionaryPreset5x5100 {
			get {
				const string __id = "ARUCO_DICTIONARY_PRESET_5X5_100.Lcom/evsanix/datacapture/barcode/data/ArucoDictionaryPreset;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.ArucoDictionaryPreset> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lookup pattern for ARUCO_DICTIONARY_PRESET_5X5_1000. The result is typed nullable
		/// because GetObject can yield null for a null handle.
		/// </summary>
		[global::Android.Runtime.Register ("ARUCO_DICTIONARY_PRESET_5X5_1000")]
		public static global::Evsanix.DataCapture.Barcode.Data.ArucoDictionaryPreset? ArucoDictionaryPreset5x51000 {
			get {
				const string __id = "ARUCO_DICTIONARY_PRESET_5X5_1000.Lcom/evsanix/datacapture/barcode/data/ArucoDictionaryPreset;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.ArucoDictionaryPreset> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lookup pattern for ARUCO_DICTIONARY_PRESET_5X5_1023.
		/// </summary>
		[global::Android.Runtime.Register ("ARUCO_DICTIONARY_PRESET_5X5_1023")]
		public static global::Evsanix.DataCapture.Barcode.Data.ArucoDictionaryPreset? ArucoDictionaryPreset5x51023 {
			get {
				const string __id = "ARUCO_DICTIONARY_PRESET_5X5_1023.Lcom/evsanix/datacapture/barcode/data/ArucoDictionaryPreset;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.ArucoDictionaryPreset> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lookup pattern for ARUCO_DICTIONARY_PRESET_5X5_250.
		/// </summary>
		[global::Android.Runtime.Register ("ARUCO_DICTIONARY_PRESET_5X5_250")]
		public static global::Evsanix.DataCapture.Barcode.Data.ArucoDictionaryPreset? ArucoDictionaryPreset5x5250 {
			get {
				const string __id = "ARUCO_DICTIONARY_PRESET_5X5_250.Lcom/evsanix/datacapture/barcode/data/ArucoDictionaryPreset;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.ArucoDictionaryPreset> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lookup pattern for ARUCO_DICTIONARY_PRESET_5X5_50.
		/// </summary>
		[global::Android.Runtime.Register ("ARUCO_DICTIONARY_PRESET_5X5_50")]
		public static global::Evsanix.DataCapture.Barcode.Data.ArucoDictionaryPreset? ArucoDictionaryPreset5x550 {
			get {
				const string __id = "ARUCO_DICTIONARY_PRESET_5X5_50.Lcom/evsanix/datacapture/barcode/data/ArucoDictionaryPreset;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.ArucoDictionaryPreset> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lookup pattern for ARUCO_DICTIONARY_PRESET_6X6_250. A new constant needs both a
		/// Register name and a matching __id field name.
		/// </summary>
		[global::Android.Runtime.Register ("ARUCO_DICTIONARY_PRESET_6X6_250")]
		public static global::Evsanix.DataCapture.Barcode.Data.ArucoDictionaryPreset? ArucoDictionaryPreset6x6250 {
			get {
				const string __id = "ARUCO_DICTIONARY_PRESET_6X6_250.Lcom/evsanix/datacapture/barcode/data/ArucoDictionaryPreset;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.ArucoDictionaryPreset> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the JNI class handle that _members resolved for this Java class. The new
		/// modifier hides the inherited class_ref, so code in this type gets the preset class and
		/// not the base enum class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Per-type cache of the JNI class reference and of field and method ids, shared by every
		/// member below. The first argument is the Java class's JNI name with slashes. typeof ties
		/// that name to this managed type, so a rename on either side must be mirrored in the
		/// other.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/data/ArucoDictionaryPreset", typeof (ArucoDictionaryPreset));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Wraps an existing Java object. The runtime uses it when Java hands back a preset, and
		/// transfer states whether the wrapper takes over the given reference.
		/// </summary>
		internal ArucoDictionaryPreset (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/ArucoDictionaryPreset;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Data.ArucoDictionaryPreset? ValueOf (string? name)
		{
			// Static method id: method name, a dot, then the JNI signature, which takes a Java
			// string and returns the preset type.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/ArucoDictionaryPreset;";
			// The managed string is copied into a new Java string whose local reference this
			// method owns. The reference is released in the finally block even if the Java call
			// throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// The argument array lives on the stack and is valid only for the duration of this
				// call. No heap allocation is made per call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned local reference is handed to the wrapper via TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.ArucoDictionaryPreset> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the Java string created above. This step is needed because the JNI
				// local reference table is limited and would otherwise fill on repeated calls from
				// a long-lived thread.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/evsanix/datacapture/barcode/data/ArucoDictionaryPreset;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Data.ArucoDictionaryPreset[]? Values ()
		{
			// Takes no arguments, so null is passed for the argument pointer.
			const string __id = "values.()[Lcom/evsanix/datacapture/barcode/data/ArucoDictionaryPreset;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray converts the returned Java array into a managed array of preset wrappers
			// for the given element type, taking ownership of the local reference. The cast then
			// types it for callers.
			return (global::Evsanix.DataCapture.Barcode.Data.ArucoDictionaryPreset[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Barcode.Data.ArucoDictionaryPreset));
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='ArucoDictionaryProxyAdapter']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/data/ArucoDictionaryProxyAdapter", DoNotGenerateAcw=true)]
	internal sealed class ArucoDictionaryProxyAdapter : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for the adapter class, hiding the inherited class_ref for the same
		/// reason as on the preset type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Member table for the adapter class, used by both constructors below for constructor
		/// lookup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/data/ArucoDictionaryProxyAdapter", typeof (ArucoDictionaryProxyAdapter));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Wraps an already existing Java adapter instead of creating one.
		/// </summary>
		internal ArucoDictionaryProxyAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		//	Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='ArucoDictionaryProxyAdapter']/constructor[@name='ArucoDictionaryProxyAdapter' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.internal.sdk.data.NativeArucoDictionary'] and parameter[2][@type='com.evsanix.datacapture.tools.internal.sdk.ProxyCache']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeArucoDictionary;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;)V", "")]
		public unsafe ArucoDictionaryProxyAdapter (global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeArucoDictionary? _NativeArucoDictionary, global::Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyCache? proxyCache)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero, so a nonzero handle here means the managed
			// object was already bound to a Java instance. In that case, creating a second Java
			// object would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			// Constructor ids carry only the JNI signature, with no name prefix as method ids
			// have. The signature takes the native dictionary and the proxy cache, returning void.
			const string __id = "(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeArucoDictionary;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null wrapper is passed as IntPtr.Zero, which Java receives as null. Otherwise
				// the wrapper's existing handle is passed without being copied or transferred.
				__args [0] = new JniArgumentValue (((object) _NativeArucoDictionary) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _NativeArucoDictionary).Handle);
				__args [1] = new JniArgumentValue (((object) proxyCache) == null ? IntPtr.Zero : ((global::Java.Lang.Object) proxyCache).Handle);
				// StartCreateInstance creates the Java instance for this object's runtime type and
				// returns its local reference.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binds this wrapper to the new Java object and takes ownership of the local
				// reference. It must run before FinishCreateInstance, which works on the bound
				// instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction using the same signature and arguments as
				// StartCreateInstance. The two calls must use matching ids.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the argument wrappers reachable until the Java calls return, so their
				// finalizers cannot release the handles stored in __args mid-call.
				GC.KeepAlive (_NativeArucoDictionary);
				GC.KeepAlive (proxyCache);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='ArucoDictionaryProxyAdapter']/constructor[@name='ArucoDictionaryProxyAdapter' and count(parameter)=4 and parameter[1][@type='com.evsanix.datacapture.barcode.internal.sdk.data.NativeArucoDictionary'] and parameter[2][@type='com.evsanix.datacapture.tools.internal.sdk.ProxyCache'] and parameter[3][@type='int'] and parameter[4][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeArucoDictionary;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;ILkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe ArucoDictionaryProxyAdapter (global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeArucoDictionary? p0, global::Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyCache? p1, int p2, global::Kotlin.Jvm.Internal.DefaultConstructorMarker? p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as in the two-argument constructor. It skips creation when this wrapper
			// already has a Java peer.
			if (Handle != IntPtr.Zero)
				return;

			// This signature matches Kotlin's synthetic default-arguments constructor, in which
			// the int is a mask of parameters to fill with defaults and the marker parameter is
			// normally null.
			const string __id = "(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeArucoDictionary;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;ILkotlin/jvm/internal/DefaultConstructorMarker;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (((object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The int is passed by value as a JNI int, with no handle conversion.
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (((object) p3) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// p2 is absent here because a value type holds no Java handle that could be
				// released during the call.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p3);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='ArucoMarker']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/data/ArucoMarker", DoNotGenerateAcw=true)]
	public sealed class ArucoMarker : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for the marker class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Member table for ArucoMarker, shared by Create, Size and GetData.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/data/ArucoMarker", typeof (ArucoMarker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Wraps a Java marker returned by Java calls, such as the result of Create.
		/// </summary>
		internal ArucoMarker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='ArucoMarker']/method[@name='create' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("create", "(I[B)Lcom/evsanix/datacapture/barcode/data/ArucoMarker;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Data.ArucoMarker? Create (int markerSize, byte[]? markerData)
		{
			// Static factory id taking an int and a byte array, and returning a marker.
			const string __id = "create.(I[B)Lcom/evsanix/datacapture/barcode/data/ArucoMarker;";
			// Copies the managed bytes into a new Java byte array whose local reference this
			// method owns.
			var native_markerData = JNIEnv.NewArray (markerData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (markerSize);
				__args [1] = new JniArgumentValue (native_markerData);
				// Calls the Java static method on the class, not on an instance, so no marker
				// object is needed beforehand.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.ArucoMarker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Cleanup runs only when a managed array was given. It copies the Java array's
				// contents back into markerData, so any changes made on the Java side reach the
				// caller's array. It then deletes the local reference.
				if (markerData != null) {
					if (markerData != null) JNIEnv.CopyArray (native_markerData, markerData);
					JNIEnv.DeleteLocalRef (native_markerData);
				}
				// Keeps markerData reachable until the copy-back above has finished.
				GC.KeepAlive (markerData);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='ArucoMarker']/method[@name='getSize' and count(parameter)=0]"
		public unsafe int Size {
			[global::Android.Runtime.Register ("getSize", "()I", "")]
			get {
				// Zero-argument getter returning a JNI int.
				const string __id = "getSize.()I";
				// Dispatched through the Java object's own class, so a Java subclass's getSize is
				// what runs.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='ArucoMarker']/method[@name='getData' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getData", "()[B", "")]
		public unsafe byte[] GetData ()
		{
			// Returns a Java byte array, per the ()[B signature.
			const string __id = "getData.()[B";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetArray builds a new managed byte array from the Java array and releases the local
			// reference. Each call yields a fresh copy, and writing to it does not change the Java
			// marker.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Wraps the nested Java class ArucoMarker$Companion. The dollar sign is how JNI names a
		/// nested class.
		/// </summary>
		[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/data/ArucoMarker$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Member table for the companion class, separate from the outer ArucoMarker table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/data/ArucoMarker$Companion", typeof (ArucoMarker.Companion));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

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
			/// Wraps an existing Java companion instance.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='ArucoMarker.Companion']/constructor[@name='ArucoMarker.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when this wrapper is already bound to a Java companion object.
				if (Handle != IntPtr.Zero)
					return;

				// Constructor taking only the marker parameter. A null marker is sent as
				// IntPtr.Zero.
				const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (((object) _constructor_marker) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='ArucoMarker.Companion']/method[@name='create' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
			[global::Android.Runtime.Register ("create", "(I[B)Lcom/evsanix/datacapture/barcode/data/ArucoMarker;", "")]
			public unsafe global::Evsanix.DataCapture.Barcode.Data.ArucoMarker? Create (int markerSize, byte[]? markerData)
			{
				// Same JNI signature as ArucoMarker.Create, but looked up in the companion's
				// member table.
				const string __id = "create.(I[B)Lcom/evsanix/datacapture/barcode/data/ArucoMarker;";
				var native_markerData = JNIEnv.NewArray (markerData);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (markerSize);
					__args [1] = new JniArgumentValue (native_markerData);
					// Unlike the static Create, this calls the method on this companion instance
					// without virtual dispatch. It therefore needs a valid handle on this wrapper.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.ArucoMarker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Same copy-back and release of the Java byte array as in ArucoMarker.Create,
					// done only for a non-null markerData.
					if (markerData != null) {
						if (markerData != null) JNIEnv.CopyArray (native_markerData, markerData);
						JNIEnv.DeleteLocalRef (native_markerData);
					}
					GC.KeepAlive (markerData);
				}
			}

		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='ArucoMarkerProxyAdapter']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/data/ArucoMarkerProxyAdapter", DoNotGenerateAcw=true)]
	internal sealed class ArucoMarkerProxyAdapter : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for the marker adapter class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Member table for ArucoMarkerProxyAdapter, used by its constructors, Size and GetData.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/data/ArucoMarkerProxyAdapter", typeof (ArucoMarkerProxyAdapter));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Wraps an existing Java marker adapter.
		/// </summary>
		internal ArucoMarkerProxyAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		//	Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='ArucoMarkerProxyAdapter']/constructor[@name='ArucoMarkerProxyAdapter' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.internal.sdk.data.NativeArucoMarker'] and parameter[2][@type='com.evsanix.datacapture.tools.internal.sdk.ProxyCache']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeArucoMarker;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;)V", "")]
		public unsafe ArucoMarkerProxyAdapter (global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeArucoMarker? _NativeArucoMarker, global::Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyCache? proxyCache)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java object creation when this wrapper already holds a Java handle.
			if (Handle != IntPtr.Zero)
				return;

			// Signature taking the native marker and the proxy cache. Null wrappers map to
			// IntPtr.Zero below.
			const string __id = "(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeArucoMarker;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) _NativeArucoMarker) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _NativeArucoMarker).Handle);
				__args [1] = new JniArgumentValue (((object) proxyCache) == null ? IntPtr.Zero : ((global::Java.Lang.Object) proxyCache).Handle);
				// Same start, bind, finish order as the dictionary adapter constructor. SetHandle
				// must come between the two create calls.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				GC.KeepAlive (_NativeArucoMarker);
				GC.KeepAlive (proxyCache);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='ArucoMarkerProxyAdapter']/constructor[@name='ArucoMarkerProxyAdapter' and count(parameter)=4 and parameter[1][@type='com.evsanix.datacapture.barcode.internal.sdk.data.NativeArucoMarker'] and parameter[2][@type='com.evsanix.datacapture.tools.internal.sdk.ProxyCache'] and parameter[3][@type='int'] and parameter[4][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeArucoMarker;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;ILkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe ArucoMarkerProxyAdapter (global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeArucoMarker? p0, global::Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyCache? p1, int p2, global::Kotlin.Jvm.Internal.DefaultConstructorMarker? p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard for the four-argument constructor.
			if (Handle != IntPtr.Zero)
				return;

			// Kotlin default-arguments constructor shape: the native marker, the cache, an int
			// mask and a DefaultConstructorMarker.
			const string __id = "(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeArucoMarker;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;ILkotlin/jvm/internal/DefaultConstructorMarker;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (((object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Passed as a plain JNI int.
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (((object) p3) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only the reference arguments are kept alive, because p2 carries no handle.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='ArucoMarkerProxyAdapter']/method[@name='getSize' and count(parameter)=0]"
		public unsafe int Size {
			[global::Android.Runtime.Register ("getSize", "()I", "")]
			get {
				const string __id = "getSize.()I";
				// Same virtual int call as ArucoMarker.Size, resolved in this adapter's own member
				// table.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='ArucoMarkerProxyAdapter']/method[@name='getData' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getData", "()[B", "")]
		public unsafe byte[] GetData ()
		{
			const string __id = "getData.()[B";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Returns a new managed copy of the Java byte array and releases the local reference,
			// as ArucoMarker.GetData does.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

	}
}
