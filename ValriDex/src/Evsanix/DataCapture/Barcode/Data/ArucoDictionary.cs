/*
 * Exposes a Java dictionary class to managed code: each member forwards to a Java method through
 * JNI, either as a static call on the class or as a nonvirtual call on a nested companion
 * instance. Both paths convert managed arguments to JNI handles and invoke the method by a
 * name-plus-signature key. The returned Java reference is wrapped in a managed peer that takes
 * ownership of it. The outer class and the companion share no managed state; each keeps its own
 * JniPeerMembers, resolved from its own Java class name. Temporary JNI references made for
 * arguments are released in finally blocks, so a failing Java call does not leave them behind.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Data {

	/// <summary>
	/// The Register name must match the Java class path exactly, because it is what ties this
	/// managed peer to that Java type. DoNotGenerateAcw marks that no Java-side wrapper class is
	/// produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/data/ArucoDictionary", DoNotGenerateAcw=true)]
	public sealed class ArucoDictionary : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI handle of the Java class, read through _members. It hides the base class_ref
		/// with new, so callers reach this type's class rather than java.lang.Object's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Binds the Java class path to this managed type once per process. Every static
		/// invocation, the class handle and the threshold members read from this one instance, so
		/// its path string must stay in step with the Register attribute above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/data/ArucoDictionary", typeof (global::Evsanix.DataCapture.Barcode.Data.ArucoDictionary));

		/// <summary>
		/// Returning this class's own _members lets the base Java.Lang.Object route instance
		/// lookups to this Java class rather than to java.lang.Object. The browsable attributes
		/// only hide the member from the debugger and the editor.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1422:Validate platform compatibility", Justification = "<挂起>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1422:Validate platform compatibility", Justification = "<挂起>")]
			get { return _members; }
		}

		/// <summary>
		/// Threshold class and threshold type tell the interop runtime which Java class and managed
		/// type this peer stands for. Both come from _members, so they cannot drift apart.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1422:Validate platform compatibility", Justification = "<挂起>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1422:Validate platform compatibility", Justification = "<挂起>")]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1422:Validate platform compatibility", Justification = "<挂起>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1422:Validate platform compatibility", Justification = "<挂起>")]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java reference; transfer says which kind of reference, if any,
		/// the new peer takes ownership of. Results of GetObject below become peers of this type.
		/// </summary>
		internal ArucoDictionary (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable CA1416
		/// <summary>
		/// Static factory that turns the managed marker list into a Java list handle, calls the
		/// Java method, and wraps the result as a peer. For example, markerSize 4 with three
		/// markers fills a two-slot argument block with the int 4 and then the list handle. That
		/// order must match the (ILjava/util/List;) signature.
		/// </summary>
		[global::Android.Runtime.Register ("createWithMarkers", "(ILjava/util/List;)Lcom/evsanix/datacapture/barcode/data/ArucoDictionary;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Data.ArucoDictionary CreateWithMarkers (int markerSize, global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Data.ArucoMarker> markers)
		{
			// Creates a JNI local reference for the managed list; this method owns it and must
			// release it in the finally block.
			IntPtr native_markers = global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Data.ArucoMarker>.ToLocalJniHandle (markers);
			try {
				// The arguments live on the stack only for this call, so they need neither heap
				// allocation nor pinning.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (markerSize);
				__args [1] = new JniArgumentValue (native_markers);
				// The key combines method name and JNI signature, so a mismatch with the Java
				// method shows up only at run time, when the method is looked up.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createWithMarkers.(ILjava/util/List;)Lcom/evsanix/datacapture/barcode/data/ArucoDictionary;", __args);
				// TransferLocalRef hands the returned local reference to the peer, so it is not
				// deleted here; a null Java result yields null.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.ArucoDictionary> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releasing the argument list even when the Java call throws keeps the thread's
				// local reference table from filling up over repeated calls.
				JNIEnv.DeleteLocalRef (native_markers);
				// Keeps the managed list reachable until the Java call has finished with its
				// converted handle.
				global::System.GC.KeepAlive (markers);
			}
		}
#pragma warning restore CA1416

#pragma warning disable CA1416
		/// <summary>
		/// Static factory from a preset. A null preset is passed to Java as a null reference rather
		/// than being rejected on the managed side, so handling of null is left to the Java method.
		/// </summary>
		[global::Android.Runtime.Register ("fromPreset", "(Lcom/evsanix/datacapture/barcode/data/ArucoDictionaryPreset;)Lcom/evsanix/datacapture/barcode/data/ArucoDictionary;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Data.ArucoDictionary FromPreset (global::Evsanix.DataCapture.Barcode.Data.ArucoDictionaryPreset preset)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((preset == null) ? IntPtr.Zero : ((global::Java.Lang.Object) preset).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromPreset.(Lcom/evsanix/datacapture/barcode/data/ArucoDictionaryPreset;)Lcom/evsanix/datacapture/barcode/data/ArucoDictionary;", __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.ArucoDictionary> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the preset peer, and with it the Java object behind its raw handle, from
				// being collected while that handle is in use.
				global::System.GC.KeepAlive (preset);
			}
		}
#pragma warning restore CA1416

		/// <summary>
		/// Peer for the Kotlin companion object of the same Java class. It offers the same two
		/// factories as instance methods and keeps its own peer members bound to the $Companion
		/// class.
		/// </summary>
		[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/data/ArucoDictionary$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Kept separate from the outer _members because the companion is a distinct Java
			/// class, and its calls must resolve against it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/data/ArucoDictionary$Companion", typeof (global::Evsanix.DataCapture.Barcode.Data.ArucoDictionary.Companion));

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1422:Validate platform compatibility", Justification = "<挂起>")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1422:Validate platform compatibility", Justification = "<挂起>")]
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1422:Validate platform compatibility", Justification = "<挂起>")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1422:Validate platform compatibility", Justification = "<挂起>")]
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1422:Validate platform compatibility", Justification = "<挂起>")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1422:Validate platform compatibility", Justification = "<挂起>")]
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing companion reference handed back from Java.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable CA1416
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='ArucoDictionary.Companion']/constructor[@name='ArucoDictionary.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<挂起>")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero handle means this peer is already attached to a Java object, so the
				// Java constructor call is skipped.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// StartCreateInstance allocates the Java object for this peer's runtime type.
					// The handle has to be set before FinishCreateInstance runs the Java
					// constructor, which needs this to refer to that object already.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}
#pragma warning restore CA1416

#pragma warning disable CA1416
			/// <summary>
			/// Same factory as the outer static CreateWithMarkers, but invoked nonvirtually on this
			/// companion instance, so the companion class's own Java method runs.
			/// </summary>
			[global::Android.Runtime.Register ("createWithMarkers", "(ILjava/util/List;)Lcom/evsanix/datacapture/barcode/data/ArucoDictionary;", "")]
			public unsafe global::Evsanix.DataCapture.Barcode.Data.ArucoDictionary CreateWithMarkers (int markerSize, global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Data.ArucoMarker> markers)
			{
				const string __id = "createWithMarkers.(ILjava/util/List;)Lcom/evsanix/datacapture/barcode/data/ArucoDictionary;";
				IntPtr native_markers = global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Data.ArucoMarker>.ToLocalJniHandle (markers);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (markerSize);
					__args [1] = new JniArgumentValue (native_markers);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.ArucoDictionary> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_markers);
					global::System.GC.KeepAlive (markers);
				}
			}
#pragma warning restore CA1416

#pragma warning disable CA1416
			/// <summary>
			/// Instance counterpart of the outer FromPreset, with the same mapping of a null preset
			/// to a Java null.
			/// </summary>
			[global::Android.Runtime.Register ("fromPreset", "(Lcom/evsanix/datacapture/barcode/data/ArucoDictionaryPreset;)Lcom/evsanix/datacapture/barcode/data/ArucoDictionary;", "")]
			public unsafe global::Evsanix.DataCapture.Barcode.Data.ArucoDictionary FromPreset (global::Evsanix.DataCapture.Barcode.Data.ArucoDictionaryPreset preset)
			{
				const string __id = "fromPreset.(Lcom/evsanix/datacapture/barcode/data/ArucoDictionaryPreset;)Lcom/evsanix/datacapture/barcode/data/ArucoDictionary;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((preset == null) ? IntPtr.Zero : ((global::Java.Lang.Object) preset).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.ArucoDictionary> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (preset);
				}
			}
#pragma warning restore CA1416

		}
	}
}
