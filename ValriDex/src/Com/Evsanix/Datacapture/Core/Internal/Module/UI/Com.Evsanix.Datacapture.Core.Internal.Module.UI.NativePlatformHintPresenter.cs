/*
 * Lets managed code supply the Java behaviour for showing and hiding toast and guidance hints,
 * setting a hint presenter and starting or stopping an update timer. A managed subclass overrides
 * the seven abstract methods. When Java calls one of them, the JNI runtime asks for the handler
 * named in that method's Register attribute, which returns a cached delegate around a static n_
 * callback. That callback maps the raw JNI handles back to managed objects and calls the override
 * on the managed instance. The public constructor creates the matching Java object, so calls on
 * that Java object land in the subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativePlatformHintPresenter']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/NativePlatformHintPresenter", DoNotGenerateAcw=true)]
	public abstract class NativePlatformHintPresenter : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativePlatformHintPresenter']/method[@name='hideGuidance' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.ui.NativeGuidanceHint']]"
		[Register ("hideGuidance", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeGuidanceHint;)V", "GetHideGuidance_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_Handler")]
		public abstract void HideGuidance (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHint p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativePlatformHintPresenter']/method[@name='hideToast' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.ui.NativeToastHint']]"
		[Register ("hideToast", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeToastHint;)V", "GetHideToast_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_Handler")]
		public abstract void HideToast (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeToastHint p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativePlatformHintPresenter']/method[@name='setHintPresenter' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.ui.NativeHintPresenterV2']]"
		[Register ("setHintPresenter", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintPresenterV2;)V", "GetSetHintPresenter_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintPresenterV2_Handler")]
		public abstract void SetHintPresenter (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintPresenterV2 p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativePlatformHintPresenter']/method[@name='showGuidance' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.ui.NativeGuidanceHint']]"
		[Register ("showGuidance", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeGuidanceHint;)V", "GetShowGuidance_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_Handler")]
		public abstract void ShowGuidance (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHint p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativePlatformHintPresenter']/method[@name='showToast' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.ui.NativeToastHint']]"
		[Register ("showToast", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeToastHint;)V", "GetShowToast_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_Handler")]
		public abstract void ShowToast (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeToastHint p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativePlatformHintPresenter']/method[@name='startUpdateTimer' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("startUpdateTimer", "(J)V", "GetStartUpdateTimer_JHandler")]
		public abstract void StartUpdateTimer (long p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativePlatformHintPresenter']/method[@name='stopUpdateTimer' and count(parameter)=0]"
		[Register ("stopUpdateTimer", "()V", "GetStopUpdateTimerHandler")]
		public abstract void StopUpdateTimer ();

		/// <summary>
		/// Bound to the Java class path; the constructor uses it to find the Java ()V constructor,
		/// and the Threshold members below read the class and the type from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativePlatformHintPresenter", typeof (NativePlatformHintPresenter));

		/// <summary>
		/// The JNI class handle owned by _members; callers borrow it and must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so they describe
		/// NativePlatformHintPresenter and not the runtime subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base class whether to
		/// release the passed reference after taking its own.
		/// </summary>
		protected NativePlatformHintPresenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativePlatformHintPresenter']/constructor[@name='NativePlatformHintPresenter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativePlatformHintPresenter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Handle is non-zero here only if a Java object was attached before this body ran, for
			// example when the Java side created the object and is activating its managed peer;
			// returning avoids creating a second Java object for one instance.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() passes the runtime subclass, so the Java object is created for that
			// subclass's registered Java type rather than for NativePlatformHintPresenter.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle is attached between the two create calls, so by the time Java
			// construction finishes the new Java object already maps to this managed instance;
			// TransferLocalRef lets the base free the local reference once it holds its own.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Holds the hideGuidance delegate; it is null until the JNI runtime first asks for the
		/// handler and is reused for every later request.
		/// </summary>
		static Delegate cb_hideGuidance_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_;
#pragma warning disable 0169
		/// <summary>
		/// Not called from C#: the runtime finds it through the third string of the Register
		/// attribute on HideGuidance and uses the returned delegate as the native implementation of
		/// Java's hideGuidance.
		/// </summary>
		static Delegate GetHideGuidance_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_Handler ()
		{
			if (cb_hideGuidance_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_ == null)
				cb_hideGuidance_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_HideGuidance_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_);
			return cb_hideGuidance_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_;
		}

		/// <summary>
		/// Runs when Java calls hideGuidance: native__this is the Java object whose managed peer
		/// handles the call, and native_p0 is the hint Java passed.
		/// </summary>
		static unsafe void n_HideGuidance_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because both references belong to the JNI call and are freed
			// when it returns; the ! only silences nullable warnings, so a null hint from Java
			// reaches HideGuidance as null.
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativePlatformHintPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativePlatformHintPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHint> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.HideGuidance (p0);
		}
#pragma warning restore 0169

		static Delegate cb_hideToast_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_;
#pragma warning disable 0169
		/// <summary>
		/// Follows the same lazy pattern as the hideGuidance handler, for hideToast; each of the
		/// seven methods has its own cache field, so no two methods share a delegate.
		/// </summary>
		static Delegate GetHideToast_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_Handler ()
		{
			if (cb_hideToast_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_ == null)
				cb_hideToast_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_HideToast_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_);
			return cb_hideToast_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_;
		}

		static unsafe void n_HideToast_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Maps the instance and the toast argument exactly as n_HideGuidance does, then hands
			// the NativeToastHint to the subclass's HideToast.
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativePlatformHintPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativePlatformHintPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeToastHint> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.HideToast (p0);
		}
#pragma warning restore 0169

		static Delegate cb_setHintPresenter_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintPresenterV2_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for setHintPresenter; the Register attribute on SetHintPresenter names this
		/// method, so renaming one without the other breaks the link.
		/// </summary>
		static Delegate GetSetHintPresenter_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintPresenterV2_Handler ()
		{
			if (cb_setHintPresenter_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintPresenterV2_ == null)
				cb_setHintPresenter_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintPresenterV2_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHintPresenter_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintPresenterV2_);
			return cb_setHintPresenter_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintPresenterV2_;
		}

		static unsafe void n_SetHintPresenter_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintPresenterV2_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativePlatformHintPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativePlatformHintPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument reference stays owned by the JNI call; the override receives the
			// managed NativeHintPresenterV2 peer that GetObject returns.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintPresenterV2> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetHintPresenter (p0);
		}
#pragma warning restore 0169

		static Delegate cb_showGuidance_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for showGuidance, the counterpart of hideGuidance; both receive a
		/// NativeGuidanceHint and are wired the same way.
		/// </summary>
		static Delegate GetShowGuidance_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_Handler ()
		{
			if (cb_showGuidance_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_ == null)
				cb_showGuidance_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ShowGuidance_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_);
			return cb_showGuidance_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_;
		}

		static unsafe void n_ShowGuidance_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The mapping matches n_HideGuidance, and the call ends in ShowGuidance instead of
			// HideGuidance.
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativePlatformHintPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativePlatformHintPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHint> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowGuidance (p0);
		}
#pragma warning restore 0169

		static Delegate cb_showToast_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for showToast, cached in its own static field like the others.
		/// </summary>
		static Delegate GetShowToast_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_Handler ()
		{
			if (cb_showToast_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_ == null)
				cb_showToast_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ShowToast_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_);
			return cb_showToast_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_;
		}

		static unsafe void n_ShowToast_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativePlatformHintPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativePlatformHintPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeToastHint> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowToast (p0);
		}
#pragma warning restore 0169

		static Delegate cb_startUpdateTimer_J;
#pragma warning disable 0169
		/// <summary>
		/// Handler for startUpdateTimer; the delegate type in the cast differs from the hint
		/// handlers because the Java argument is a long, not an object.
		/// </summary>
		static Delegate GetStartUpdateTimer_JHandler ()
		{
			if (cb_startUpdateTimer_J == null)
				cb_startUpdateTimer_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_StartUpdateTimer_J);
			return cb_startUpdateTimer_J;
		}

		/// <summary>
		/// J is the JNI code for a Java long; it arrives as a C# long value, so unlike the hint
		/// callbacks there is no object to look up and no reference to manage.
		/// </summary>
		static unsafe void n_StartUpdateTimer_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativePlatformHintPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativePlatformHintPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The value is passed on unchanged; its unit and range are left to the subclass and
			// its Java caller.
			__this.StartUpdateTimer (p0);
		}
#pragma warning restore 0169

		static Delegate cb_stopUpdateTimer;
#pragma warning disable 0169
		/// <summary>
		/// Handler for stopUpdateTimer, which takes no arguments, so its callback receives only the
		/// JNI environment and the instance handle.
		/// </summary>
		static Delegate GetStopUpdateTimerHandler ()
		{
			if (cb_stopUpdateTimer == null)
				cb_stopUpdateTimer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopUpdateTimer);
			return cb_stopUpdateTimer;
		}

		static unsafe void n_StopUpdateTimer (IntPtr jnienv, IntPtr native__this)
		{
			// Only the instance needs mapping; StopUpdateTimer is then called with no other input.
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativePlatformHintPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativePlatformHintPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StopUpdateTimer ();
		}
#pragma warning restore 0169
	}
}
