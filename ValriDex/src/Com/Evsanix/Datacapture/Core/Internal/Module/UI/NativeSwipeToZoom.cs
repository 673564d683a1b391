/*
 * Binds the Java swipe-to-zoom type in both directions. Managed code reaches Java through the
 * static Create factory and through NativeSwipeToZoomInvoker, which forwards each abstract method
 * to the Java object. Java reaches a managed subclass through the n_ callbacks; the runtime finds
 * each one by the Get...Handler name in a Register attribute and caches one delegate per method.
 * Returned objects travel as handles whose local references are either taken over
 * (TransferLocalRef) or only borrowed (DoNotTransfer). Strings are converted at the boundary.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI {
	/// <summary>
	/// The Java class already exists, so DoNotGenerateAcw stops the build from emitting a Java
	/// wrapper for this type. Subclasses must implement the five abstract methods.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/evsanix/datacapture/core/internal/module/ui/NativeSwipeToZoom", DoNotGenerateAcw=true)]
	public abstract class NativeSwipeToZoom : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the Java class, read from the shared peer table. ThresholdClass returns
		/// the same handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and the managed type this binding
		/// is registered for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as the result of Create. transfer decides
		/// who owns javaReference.
		/// </summary>
		protected NativeSwipeToZoom (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// It is declared after members that read it. Being a static field initializer, it is set
		/// before any static member is first used, so class_ref and the callbacks can rely on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeSwipeToZoom", typeof (NativeSwipeToZoom));

		/// <summary>
		/// Caches the callback delegate so it is built once and stays referenced for as long as
		/// Java may call through it.
		/// </summary>
		static Delegate? cb_addListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGestureListener_;
#pragma warning disable 0169
		/// <summary>
		/// This method is named by the connector string in AddListener's Register attribute. The
		/// runtime looks it up by that name when registering native methods, so no C# code calls it
		/// directly.
		/// </summary>
		static Delegate GetAddListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGestureListener_Handler ()
		{
			// The cast picks the delegate shape: env and this pointers plus one object handle in,
			// void out. CreateDelegate wraps n_AddListener for calls arriving from Java.
			if (cb_addListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGestureListener_ == null)
				cb_addListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGestureListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGestureListener_);
			return cb_addListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGestureListener_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:NamingRulesViolation", Justification = "Generated interop code")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Parameter required for Android.Runtime.JNINativeWrapper.CreateDelegate delegate.")]
		static void n_AddListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGestureListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Maps Java's this handle to its managed peer. DoNotTransfer is used because the local
			// reference belongs to the JNI call frame, and the wrapper must not release it.
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeSwipeToZoom __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeSwipeToZoom> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener handle is borrowed the same way. The ! only silences the nullable
			// warning and adds no check.
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGestureListener p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGestureListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// A virtual call, so the managed subclass's AddListener handles the Java request.
			__this.AddListener (p0);
		}

		static Delegate? cb_asZoomGesture;
#pragma warning disable 0169
		static Delegate GetAsZoomGestureHandler ()
		{
			if (cb_asZoomGesture == null)
				cb_asZoomGesture = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsZoomGesture);
			return cb_asZoomGesture;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:NamingRulesViolation", Justification = "Generated interop code")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Parameter required for Android.Runtime.JNINativeWrapper.CreateDelegate delegate.")]
		static IntPtr n_AsZoomGesture (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeSwipeToZoom __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeSwipeToZoom> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the returned gesture, which
			// Java owns from then on.
			return JNIEnv.ToLocalJniHandle (__this.AsZoomGesture ());
		}

		[global::Android.Runtime.RegisterAttribute ("create", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativeSwipeToZoom;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeSwipeToZoom Create ()
		{
			const string __id = "create.()Lcom/evsanix/datacapture/core/internal/module/ui/NativeSwipeToZoom;";
			try {
				// A static call with no instance, and null for the argument pointer because create
				// takes no arguments.
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef makes the returned wrapper own the local reference and release
				// it itself.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeSwipeToZoom> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		static Delegate? cb_toJson;
#pragma warning disable 0169
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson == null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);
			return cb_toJson;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:NamingRulesViolation", Justification = "Generated interop code")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Parameter required for Android.Runtime.JNINativeWrapper.CreateDelegate delegate.")]
		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeSwipeToZoom __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeSwipeToZoom> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString turns the managed JSON text into a Java string and returns it as a local
			// reference.
			return JNIEnv.NewString (__this.ToJson ());
		}

		static Delegate? cb_triggerZoomIn;
#pragma warning disable 0169
		static Delegate GetTriggerZoomInHandler ()
		{
			if (cb_triggerZoomIn == null)
				cb_triggerZoomIn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_TriggerZoomIn);
			return cb_triggerZoomIn;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:NamingRulesViolation", Justification = "Generated interop code")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Parameter required for Android.Runtime.JNINativeWrapper.CreateDelegate delegate.")]
		static void n_TriggerZoomIn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeSwipeToZoom __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeSwipeToZoom> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Neither trigger carries data. The callback only finds the peer and runs the
			// subclass's override.
			__this.TriggerZoomIn ();
		}

		static Delegate? cb_triggerZoomOut;
#pragma warning disable 0169
		static Delegate GetTriggerZoomOutHandler ()
		{
			if (cb_triggerZoomOut == null)
				cb_triggerZoomOut = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_TriggerZoomOut);
			return cb_triggerZoomOut;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:NamingRulesViolation", Justification = "Generated interop code")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Parameter required for Android.Runtime.JNINativeWrapper.CreateDelegate delegate.")]
		static void n_TriggerZoomOut (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeSwipeToZoom __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeSwipeToZoom> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TriggerZoomOut ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeSwipeToZoom']/method[@name='addListener' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.ui.NativeZoomGestureListener']]"
		[global::Android.Runtime.Register ("addListener", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeZoomGestureListener;)V", "GetAddListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGestureListener_Handler")]
		public abstract void AddListener (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGestureListener? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeSwipeToZoom']/method[@name='asZoomGesture' and count(parameter)=0]"
		[global::Android.Runtime.Register ("asZoomGesture", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativeZoomGesture;", "GetAsZoomGestureHandler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGesture AsZoomGesture ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeSwipeToZoom']/method[@name='toJson' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public abstract string? ToJson ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeSwipeToZoom']/method[@name='triggerZoomIn' and count(parameter)=0]"
		[global::Android.Runtime.Register ("triggerZoomIn", "()V", "GetTriggerZoomInHandler")]
		public abstract void TriggerZoomIn ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeSwipeToZoom']/method[@name='triggerZoomOut' and count(parameter)=0]"
		[global::Android.Runtime.Register ("triggerZoomOut", "()V", "GetTriggerZoomOutHandler")]
		public abstract void TriggerZoomOut ();

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeSwipeToZoom']/constructor[@name='NativeSwipeToZoom' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeSwipeToZoom () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set when Java created this object and the managed peer is
			// being built for it. Creating a second Java instance would then split the pair, so
			// construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				const string __id = "()V";
				// GetType() is passed rather than this base type, so a managed subclass gets an
				// instance of its own Java class rather than the abstract one.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// The handle is stored before FinishCreateInstance, so Java calling back during
				// construction finds this peer. TransferLocalRef lets the wrapper keep the
				// reference as its own.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the Java constructor whose signature is ()V.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

	}

	/// <summary>
	/// Concrete wrapper the runtime can use for a Java NativeSwipeToZoom object that no managed
	/// subclass implements. Each override calls the Java implementation instead of managed code.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/evsanix/datacapture/core/internal/module/ui/NativeSwipeToZoom", DoNotGenerateAcw=true)]
	internal class NativeSwipeToZoomInvoker : global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeSwipeToZoom {
		/// <summary>
		/// A separate peer table bound to the invoker type, so its method lookups are kept apart
		/// from the abstract class's table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeSwipeToZoom", typeof (NativeSwipeToZoomInvoker));

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public NativeSwipeToZoomInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeSwipeToZoom']/method[@name='addListener' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.ui.NativeZoomGestureListener']]"
		[global::Android.Runtime.Register ("addListener", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeZoomGestureListener;)V", "GetAddListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGestureListener_Handler")]
		public override unsafe void AddListener (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGestureListener? p0)
		{
			const string __id = "addListener.(Lcom/evsanix/datacapture/core/internal/module/ui/NativeZoomGestureListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object reaches the listener's Handle. A null listener
				// becomes IntPtr.Zero.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeSwipeToZoom']/method[@name='asZoomGesture' and count(parameter)=0]"
		[global::Android.Runtime.Register ("asZoomGesture", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativeZoomGesture;", "GetAsZoomGestureHandler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGesture AsZoomGesture ()
		{
			const string __id = "asZoomGesture.()Lcom/evsanix/datacapture/core/internal/module/ui/NativeZoomGesture;";
			try {
				// Yields a JniObjectReference holding a local reference to the Java gesture
				// object.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef makes the wrapper take over that local reference, so it is
				// neither leaked nor released twice.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGesture> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeSwipeToZoom']/method[@name='toJson' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public override unsafe string? ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed string. With TransferLocalRef,
				// it also releases the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeSwipeToZoom']/method[@name='triggerZoomIn' and count(parameter)=0]"
		[global::Android.Runtime.Register ("triggerZoomIn", "()V", "GetTriggerZoomInHandler")]
		public override unsafe void TriggerZoomIn ()
		{
			const string __id = "triggerZoomIn.()V";
			try {
				// Both trigger methods take no arguments, so null replaces the argument array.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeSwipeToZoom']/method[@name='triggerZoomOut' and count(parameter)=0]"
		[global::Android.Runtime.Register ("triggerZoomOut", "()V", "GetTriggerZoomOutHandler")]
		public override unsafe void TriggerZoomOut ()
		{
			const string __id = "triggerZoomOut.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
