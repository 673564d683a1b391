/*
 * Binds the Java class NativeHintPresenterV2 to managed code, with separate operations for toasts,
 * guidance and a general update. The static Create passes a NativePlatformHintPresenter to a Java
 * factory and wraps the object it returns. For managed subclasses, each Java call to
 * hideAllToasts, hideCurrentGuidance, hideToast, showGuidance, showToast or update arrives at a
 * static n_ callback. The callback finds the managed peer and its arguments by JNI handle and
 * calls the abstract override. NativeHintPresenterV2Invoker handles Java instances with no managed
 * subclass by sending each of these methods to Java through the shared JniPeerMembers pattern.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintPresenterV2']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/NativeHintPresenterV2", DoNotGenerateAcw=true)]
	public abstract class NativeHintPresenterV2 : global::Java.Lang.Object {
		/// <summary>
		/// Single static source of the JNI class, method IDs and call helpers for this binding
		/// level. Create, the constructor and the runtime overrides below all go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeHintPresenterV2", typeof (NativeHintPresenterV2));

		/// <summary>
		/// JNI handle of the NativeHintPresenterV2 Java class, read from the peer members rather
		/// than found by name again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this class's members for instance calls on this object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle that marks this binding level when the runtime chooses how to dispatch
		/// calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass; the invoker replaces it with its own type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The runtime uses it when building peers,
		/// including through the invoker, and transfer decides whether this peer takes over the
		/// incoming reference.
		/// </summary>
		protected NativeHintPresenterV2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintPresenterV2']/constructor[@name='NativeHintPresenterV2' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeHintPresenterV2 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Set already when Java constructed the object and is now activating its managed peer,
			// so no second Java instance may be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// Allocates the Java object for this.GetType(), so a managed subclass gets its own
				// Java type rather than the base class.
				o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The peer adopts the local reference the call returned, taking over its lifetime.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the no-argument Java constructor only once the handle is in place, so
				// callbacks made during construction can find this peer.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintPresenterV2']/method[@name='create' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.ui.NativePlatformHintPresenter']]"
		[global::Android.Runtime.Register ("create", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativePlatformHintPresenter;)Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintPresenterV2;", "")]
		public unsafe static global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintPresenterV2? Create (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativePlatformHintPresenter? p0)
		{
			// Static method ID key: one NativePlatformHintPresenter argument and a
			// NativeHintPresenterV2 result.
			const string __id = "create.(Lcom/evsanix/datacapture/core/internal/module/ui/NativePlatformHintPresenter;)Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintPresenterV2;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument becomes a null Java reference; otherwise the argument's existing
				// handle is passed without a new reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Calls the static Java factory and gets back a local reference to the result,
				// which may be null.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned reference to the wrapper, which owns it from
				// then on. A null result gives a null return value. Because the class is abstract,
				// a Java object with no managed subclass is wrapped as
				// NativeHintPresenterV2Invoker.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintPresenterV2> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until the static call returns, so its handle cannot be freed
				// while Java is using it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Holds the hideAllToasts callback delegate once built. The static field keeps it alive as
		/// long as Java may call its function pointer.
		/// </summary>
		private static Delegate? cb_hideAllToasts;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on HideAllToasts; it builds the delegate on
		/// first request and returns the cached one on every later request.
		/// </summary>
		static Delegate GetHideAllToastsHandler ()
		{
			if (cb_hideAllToasts == null)
				cb_hideAllToasts = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_HideAllToasts);
			return cb_hideAllToasts;
		}

		/// <summary>
		/// Java calls land here for hideAllToasts on a managed subclass. The peer is looked up
		/// without taking ownership of the caller's reference.
		/// </summary>
		static void n_HideAllToasts (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintPresenterV2 __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintPresenterV2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HideAllToasts ();
		}
#pragma warning restore 0169

		private static Delegate? cb_hideCurrentGuidance;
#pragma warning disable 0169
		/// <summary>
		/// Same caching pattern as the hideAllToasts connector, for hideCurrentGuidance.
		/// </summary>
		static Delegate GetHideCurrentGuidanceHandler ()
		{
			if (cb_hideCurrentGuidance == null)
				cb_hideCurrentGuidance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_HideCurrentGuidance);
			return cb_hideCurrentGuidance;
		}

		/// <summary>
		/// Routes Java's hideCurrentGuidance to the managed override; there are no arguments to
		/// convert.
		/// </summary>
		static void n_HideCurrentGuidance (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintPresenterV2 __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintPresenterV2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HideCurrentGuidance ();
		}
#pragma warning restore 0169

		private static Delegate? cb_hideToast_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Uses the one-reference-argument delegate shape, because hideToast takes a single Java
		/// string.
		/// </summary>
		static Delegate GetHideToast_Ljava_lang_String_Handler ()
		{
			if (cb_hideToast_Ljava_lang_String_ == null)
				cb_hideToast_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_HideToast_Ljava_lang_String_);
			return cb_hideToast_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument before calling HideToast.
		/// </summary>
		static void n_HideToast_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintPresenterV2 __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintPresenterV2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into managed memory without freeing the caller's reference. A
			// null Java string gives null, and the ! below does not change that, so HideToast can
			// receive null.
			string? p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HideToast (p0!);
		}
#pragma warning restore 0169

		private static Delegate? cb_showGuidance_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate for showGuidance, again with the one-reference-argument
		/// shape.
		/// </summary>
		static Delegate GetShowGuidance_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_Handler ()
		{
			if (cb_showGuidance_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_ == null)
				cb_showGuidance_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ShowGuidance_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_);
			return cb_showGuidance_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_;
		}

		/// <summary>
		/// Looks up the managed NativeGuidanceHint peer for the incoming handle and passes it to
		/// ShowGuidance.
		/// </summary>
		static void n_ShowGuidance_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintPresenterV2 __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintPresenterV2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the argument's reference with the Java caller; a null handle
			// yields null, which ShowGuidance receives.
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHint? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHint> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowGuidance (p0!);
		}
#pragma warning restore 0169

		private static Delegate? cb_showToast_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate for showToast, which takes one NativeToastHint reference.
		/// </summary>
		static Delegate GetShowToast_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_Handler ()
		{
			if (cb_showToast_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_ == null)
				cb_showToast_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ShowToast_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_);
			return cb_showToast_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_;
		}

		/// <summary>
		/// Converts the NativeToastHint handle to its managed peer and calls ShowToast with it, or
		/// with null if Java passed null.
		/// </summary>
		static void n_ShowToast_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintPresenterV2 __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintPresenterV2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeToastHint? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeToastHint> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowToast (p0!);
		}
#pragma warning restore 0169

		private static Delegate? cb_update;
#pragma warning disable 0169
		/// <summary>
		/// Connector for update, a no-argument void method like hideAllToasts.
		/// </summary>
		static Delegate GetUpdateHandler ()
		{
			if (cb_update == null)
				cb_update = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Update);
			return cb_update;
		}

		/// <summary>
		/// Java calls to update on a managed subclass arrive here and go straight to the managed
		/// override.
		/// </summary>
		static void n_Update (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintPresenterV2 __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintPresenterV2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Update ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintPresenterV2']/method[@name='hideAllToasts' and count(parameter)=0]"
		[global::Android.Runtime.Register ("hideAllToasts", "()V", "GetHideAllToastsHandler")]
		public abstract void HideAllToasts ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintPresenterV2']/method[@name='hideCurrentGuidance' and count(parameter)=0]"
		[global::Android.Runtime.Register ("hideCurrentGuidance", "()V", "GetHideCurrentGuidanceHandler")]
		public abstract void HideCurrentGuidance ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintPresenterV2']/method[@name='hideToast' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("hideToast", "(Ljava/lang/String;)V", "GetHideToast_Ljava_lang_String_Handler")]
		public abstract void HideToast (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintPresenterV2']/method[@name='showGuidance' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.ui.NativeGuidanceHint']]"
		[global::Android.Runtime.Register ("showGuidance", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeGuidanceHint;)V", "GetShowGuidance_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_Handler")]
		public abstract void ShowGuidance (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHint? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintPresenterV2']/method[@name='showToast' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.ui.NativeToastHint']]"
		[global::Android.Runtime.Register ("showToast", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeToastHint;)V", "GetShowToast_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_Handler")]
		public abstract void ShowToast (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeToastHint? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintPresenterV2']/method[@name='update' and count(parameter)=0]"
		[global::Android.Runtime.Register ("update", "()V", "GetUpdateHandler")]
		public abstract void Update ();

	}

	/// <summary>
	/// Concrete wrapper for a Java NativeHintPresenterV2 that has no managed subclass. Create and
	/// the runtime build it from an existing handle, and its overrides forward to Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/NativeHintPresenterV2", DoNotGenerateAcw=true)]
	internal class NativeHintPresenterV2Invoker : NativeHintPresenterV2 {
		/// <summary>
		/// Same Java class name as the base, paired with the invoker type, so lookups resolve
		/// against the same Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeHintPresenterV2", typeof (NativeHintPresenterV2Invoker));

		/// <summary>
		/// Only adopts or borrows an existing handle, according to transfer; it never constructs a
		/// Java object.
		/// </summary>
		public NativeHintPresenterV2Invoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override Type ThresholdType {
			// Reports the invoker as the managed type. ThresholdClass is inherited from
			// NativeHintPresenterV2.
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintPresenterV2']/method[@name='hideAllToasts' and count(parameter)=0]"
		[global::Android.Runtime.Register ("hideAllToasts", "()V", "GetHideAllToastsHandler")]
		public override unsafe void HideAllToasts ()
		{
			// Name-and-signature key for the no-argument void method hideAllToasts.
			const string __id = "hideAllToasts.()V";
			try {
				// Virtual call on the Java object, so the Java subclass's implementation runs. No
				// argument array is needed.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintPresenterV2']/method[@name='hideCurrentGuidance' and count(parameter)=0]"
		[global::Android.Runtime.Register ("hideCurrentGuidance", "()V", "GetHideCurrentGuidanceHandler")]
		public override unsafe void HideCurrentGuidance ()
		{
			// Key for hideCurrentGuidance, with the same no-argument void shape as hideAllToasts.
			const string __id = "hideCurrentGuidance.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintPresenterV2']/method[@name='hideToast' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("hideToast", "(Ljava/lang/String;)V", "GetHideToast_Ljava_lang_String_Handler")]
		public override unsafe void HideToast (string p0)
		{
			const string __id = "hideToast.(Ljava/lang/String;)V";
			// Creates a JNI local reference to a Java copy of p0, which is released in the finally
			// block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One stack slot for the single string parameter, matching the signature.
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Releases the string reference whether or not the Java call throws, so repeated
				// calls do not pile up local references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintPresenterV2']/method[@name='showGuidance' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.ui.NativeGuidanceHint']]"
		[global::Android.Runtime.Register ("showGuidance", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeGuidanceHint;)V", "GetShowGuidance_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_Handler")]
		public override unsafe void ShowGuidance (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHint? p0)
		{
			// Key for showGuidance: one NativeGuidanceHint argument and a void return.
			const string __id = "showGuidance.(Lcom/evsanix/datacapture/core/internal/module/ui/NativeGuidanceHint;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null guidance hint becomes a null Java reference; otherwise its current handle
				// is passed.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 alive until Java returns, so its handle is not released during the
				// call.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintPresenterV2']/method[@name='showToast' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.ui.NativeToastHint']]"
		[global::Android.Runtime.Register ("showToast", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeToastHint;)V", "GetShowToast_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_Handler")]
		public override unsafe void ShowToast (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeToastHint? p0)
		{
			// Key for showToast: one NativeToastHint argument and a void return.
			const string __id = "showToast.(Lcom/evsanix/datacapture/core/internal/module/ui/NativeToastHint;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes a null Java reference; a non-null toast hint passes its existing
				// handle without a new reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable for the length of the JNI call.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintPresenterV2']/method[@name='update' and count(parameter)=0]"
		[global::Android.Runtime.Register ("update", "()V", "GetUpdateHandler")]
		public override unsafe void Update ()
		{
			// Key for update, with no parameters and a void return.
			const string __id = "update.()V";
			try {
				// Forwards to the Java object's update; a null argument pointer matches the empty
				// parameter list.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
