/*
 * Binds the Java class NativeHintPresenter to managed code in both directions. The abstract
 * NativeHintPresenter lets a managed subclass implement hideHint, showHint and updateHint. When
 * Java calls one of these, a static n_ callback finds the managed peer and its arguments from
 * their JNI handles and calls the override. NativeHintPresenterInvoker works the other way: it
 * stands in for a Java instance that has no managed subclass and forwards each abstract method to
 * Java through JniPeerMembers. Both classes register the same Java class name, so a peer of either
 * type wraps that one Java type.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintPresenter']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/NativeHintPresenter", DoNotGenerateAcw=true)]
	public abstract class NativeHintPresenter : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class name and managed type for this binding level. Every constructor,
		/// property and method below resolves its JNI class, method IDs and calls through this one
		/// static instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeHintPresenter", typeof (NativeHintPresenter));

		/// <summary>
		/// Raw JNI class handle of the Java type, taken from the shared peer members rather than
		/// looked up again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the static members, so instance calls made by the runtime for this object use
		/// this class's method lookups and their cache.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// JNI class handle the runtime compares against when it decides whether a call needs
		/// dispatching for this binding level.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass; the invoker overrides it with its own type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The runtime uses this to build the managed peer for a
		/// handle, and the transfer value decides whether this peer takes over the given JNI
		/// reference.
		/// </summary>
		protected NativeHintPresenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintPresenter']/constructor[@name='NativeHintPresenter' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeHintPresenter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side built the object first and is activating
			// its managed peer; creating another Java instance here would leave two Java objects
			// for one managed peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// Creates the Java object for the runtime type of this, which may be a managed
				// subclass, not just NativeHintPresenter. The "()V" signature picks the
				// no-argument Java constructor.
				o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// Takes ownership of the returned local reference, so the peer holds the handle
				// from here on and the local reference is not freed separately.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor only after the handle is set, so any callbacks it
				// makes can already find this managed peer.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate, built on first request. Keeping it in a static field stops the
		/// delegate from being collected while Java still holds the native function pointer made
		/// from it.
		/// </summary>
		private static Delegate? cb_hideHint;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on HideHint; the runtime calls it when it registers the
		/// native method for a managed subclass.
		/// </summary>
		static Delegate GetHideHintHandler ()
		{
			if (cb_hideHint == null)
				cb_hideHint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_HideHint);
			return cb_hideHint;
		}

		/// <summary>
		/// Entry point when Java calls hideHint on an object whose managed peer overrides HideHint.
		/// </summary>
		static void n_HideHint (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the JNI reference belongs to the caller for this call only
			// and the peer must not free it.
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HideHint ();
		}
#pragma warning restore 0169

		private static Delegate? cb_showHint_Ljava_lang_String_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintStyle_;
#pragma warning disable 0169
		static Delegate GetShowHint_Ljava_lang_String_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintStyle_Handler ()
		{
			if (cb_showHint_Ljava_lang_String_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintStyle_ == null)
				cb_showHint_Ljava_lang_String_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintStyle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ShowHint_Ljava_lang_String_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintStyle_);
			return cb_showHint_Ljava_lang_String_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintStyle_;
		}

		/// <summary>
		/// Receives showHint from Java and converts the this-handle, a Java string and a
		/// NativeHintStyle handle into managed values before calling ShowHint.
		/// </summary>
		static void n_ShowHint_Ljava_lang_String_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string; a null Java string arrives as null.
			string? p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintStyle? p1 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintStyle> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// The ! operators only silence nullable warnings: if Java passes null, ShowHint
			// receives null for either argument, even though p0 is declared non-nullable.
			__this.ShowHint (p0!, p1!);
		}
#pragma warning restore 0169

		private static Delegate? cb_updateHint_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintStyle_;
#pragma warning disable 0169
		static Delegate GetUpdateHint_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintStyle_Handler ()
		{
			if (cb_updateHint_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintStyle_ == null)
				cb_updateHint_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintStyle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateHint_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintStyle_);
			return cb_updateHint_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintStyle_;
		}

		/// <summary>
		/// Same path as n_HideHint, with the one NativeHintStyle argument looked up from its handle
		/// before UpdateHint runs.
		/// </summary>
		static void n_UpdateHint_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintStyle? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintStyle> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateHint (p0!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintPresenter']/method[@name='hideHint' and count(parameter)=0]"
		[global::Android.Runtime.Register ("hideHint", "()V", "GetHideHintHandler")]
		public abstract void HideHint ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintPresenter']/method[@name='showHint' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.evsanix.datacapture.core.internal.module.ui.NativeHintStyle']]"
		[global::Android.Runtime.Register ("showHint", "(Ljava/lang/String;Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintStyle;)V", "GetShowHint_Ljava_lang_String_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintStyle_Handler")]
		public abstract void ShowHint (string p0, global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintStyle? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintPresenter']/method[@name='updateHint' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.ui.NativeHintStyle']]"
		[global::Android.Runtime.Register ("updateHint", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintStyle;)V", "GetUpdateHint_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintStyle_Handler")]
		public abstract void UpdateHint (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintStyle? p0);

	}

	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/NativeHintPresenter", DoNotGenerateAcw=true)]
	internal class NativeHintPresenterInvoker : NativeHintPresenter {
		/// <summary>
		/// Has its own peer members keyed to the invoker type, with the same Java class name as the
		/// base class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeHintPresenter", typeof (NativeHintPresenterInvoker));

		/// <summary>
		/// Only wraps an existing handle; the invoker never creates a Java object.
		/// </summary>
		public NativeHintPresenterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker type as the managed side. ThresholdClass is inherited, so the class
		/// handle stays the one for NativeHintPresenter.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintPresenter']/method[@name='hideHint' and count(parameter)=0]"
		[global::Android.Runtime.Register ("hideHint", "()V", "GetHideHintHandler")]
		public override unsafe void HideHint ()
		{
			// Method name plus JNI signature, which the peer members use to look up and cache the
			// Java method ID; "()V" means no arguments and a void return.
			const string __id = "hideHint.()V";
			try {
				// Dispatches virtually on the Java object, so whichever Java subclass the handle
				// belongs to runs hideHint. A null argument pointer matches the empty parameter
				// list.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintPresenter']/method[@name='showHint' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.evsanix.datacapture.core.internal.module.ui.NativeHintStyle']]"
		[global::Android.Runtime.Register ("showHint", "(Ljava/lang/String;Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintStyle;)V", "GetShowHint_Ljava_lang_String_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintStyle_Handler")]
		public override unsafe void ShowHint (string p0, global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintStyle? p1)
		{
			const string __id = "showHint.(Ljava/lang/String;Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintStyle;)V";
			// Makes a JNI local reference holding a Java copy of p0. It must be freed below, or
			// local references pile up when this is called often from one native frame.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Argument array on the stack, one slot per Java parameter, in signature order:
				// string first, then style.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null managed style becomes a null Java reference; otherwise the peer's
				// existing handle is passed without a new reference.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Frees the string reference even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p1 reachable until the call returns; otherwise it could be finalized
				// mid-call and its handle freed while Java is still using it.
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintPresenter']/method[@name='updateHint' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.ui.NativeHintStyle']]"
		[global::Android.Runtime.Register ("updateHint", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintStyle;)V", "GetUpdateHint_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintStyle_Handler")]
		public override unsafe void UpdateHint (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintStyle? p0)
		{
			const string __id = "updateHint.(Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintStyle;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The only argument is the style handle, or a null Java reference when p0 is null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable through the JNI call, for the same reason as in ShowHint.
				GC.KeepAlive (p0);
			}
		}

	}
}
