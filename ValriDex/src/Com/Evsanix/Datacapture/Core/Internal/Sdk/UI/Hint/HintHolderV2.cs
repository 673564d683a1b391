/*
 * Lets managed code work with the Java hint-holder type. HintHolderV2 itself exposes only the
 * static Companion, and it reads that from a Java static field on every access.
 * IHintHolderV2Invoker wraps a Java object handle so it can be used as IHintHolderV2. Its
 * constructor checks the object's class and keeps the object's runtime class as a global
 * reference. Each member then looks up its Java method ID once against that class and calls it
 * through JNI. The static n_ methods are entry points for calls from Java into a managed
 * IHintHolderV2, and their delegates are built once and kept in static fields.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Evsanix.Datacapture.Core.Internal.Module.UI;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Hint {

	/// <java-name>com/evsanix/datacapture/core/internal/sdk/ui/hint/HintHolderV2</java-name>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/hint/HintHolderV2", DoNotGenerateAcw=true)]
	public abstract class HintHolderV2 : global::Java.Lang.Object {

		/// <summary>
		/// Internal, so code outside this assembly can't derive from this abstract class.
		/// </summary>
		internal HintHolderV2 ()
		{
		}

		/// <summary>
		/// Each get reads the Java static field again and wraps the reference it returns, so no
		/// instance is cached in this class.
		/// </summary>
		[global::Android.Runtime.Register ("Companion")]
	public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Hint.HintHolderV2Companion Companion {
		get {
			// The field key is the field name, a dot, and then its JNI type signature. The
			// signature names the nested Companion class with a $, and the lookup fails unless it
			// matches the Java declaration exactly.
			const string __id = "Companion.Lcom/evsanix/datacapture/core/internal/sdk/ui/hint/HintHolderV2$Companion;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			// TransferLocalRef hands the local reference from the field read over to the wrapper.
			// The ! only silences the nullable warning and does no null check.
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Hint.HintHolderV2Companion> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
		/// <summary>
		/// Binds this type's static members to the Java class by its slash-separated JNI name, and
		/// the Companion field read above resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/hint/HintHolderV2", typeof (HintHolderV2));
	}

	/// <summary>
	/// Registered under the same Java name. The Obsolete attribute has error set to true, so any
	/// use of this type fails to compile, and the private constructor keeps it from being created.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/hint/HintHolderV2", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'HintHolderV2' type. This type will be removed in a future release.", true)]
	public abstract class HintHolderV2Consts : global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Hint.HintHolderV2 {

		private HintHolderV2Consts ()
		{
		}
	}

	/// <summary>
	/// Wraps an existing Java object so managed code can call it as IHintHolderV2, with each member
	/// forwarding to the matching Java method by name and signature.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/hint/HintHolderV2", DoNotGenerateAcw=true)]
	internal class IHintHolderV2Invoker : global::Java.Lang.Object, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Hint.IHintHolderV2 {
		/// <summary>
		/// A global reference to the runtime class of the wrapped object, not the declared class,
		/// so method lookups find that class's own methods. It is set to zero once disposed.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The declared Java class, used by Validate for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the runtime class held in class_ref rather than the declared class that
			// _members names.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a JNI handle as IHintHolderV2, and transfer decides whether the wrapper takes over
		/// the caller's reference.
		/// </summary>
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Hint.IHintHolderV2? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Hint.IHintHolderV2> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// This runs inside the base constructor call, before the handle is stored. A handle
			// whose object is not an instance of the declared class therefore throws
			// InvalidCastException, naming the object's actual class, before any wrapper state
			// exists.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle),
				                                               "com.evsanix.datacapture.core.internal.sdk.ui.hint.HintHolderV2"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference and then zeroes it, so a repeated Dispose skips
			// the delete. Only after that does the base release the object handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IHintHolderV2Invoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only within the current JNI
			// frame. It is promoted to a global reference that lasts as long as the invoker, and
			// the local one is freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The delegate for Java calls to getPlatformHintPresenter. It is null until the handler
		/// getter below first runs, and is reused after that.
		/// </summary>
		static Delegate? cb_getPlatformHintPresenter;
#pragma warning disable 0169
		static Delegate GetGetPlatformHintPresenterHandler ()
		{
			// The first request wraps n_GetPlatformHintPresenter in a delegate of the (env, this)
			// to object JNI shape, and later requests return the same delegate.
			if (cb_getPlatformHintPresenter == null)
				cb_getPlatformHintPresenter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPlatformHintPresenter);
			return cb_getPlatformHintPresenter;
		}

		static IntPtr n_GetPlatformHintPresenter (IntPtr jnienv, IntPtr native__this)
		{
			// Maps the Java this to its managed IHintHolderV2 with DoNotTransfer, because the
			// reference belongs to the calling JNI frame and must not be released here.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Hint.IHintHolderV2 __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Hint.IHintHolderV2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands back a new local reference to the managed result, which Java receives as the
			// return value.
			return JNIEnv.ToLocalJniHandle (__this.PlatformHintPresenter);
		}
#pragma warning restore 0169

		/// <summary>
		/// The method ID is cached per invoker, and zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_getPlatformHintPresenter;
		public global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativePlatformHintPresenter PlatformHintPresenter {
			get {
				// The lookup runs on the first get only. The name and signature must match the
				// Java method exactly, or GetMethodID fails.
				if (id_getPlatformHintPresenter == IntPtr.Zero)
					id_getPlatformHintPresenter = JNIEnv.GetMethodID (class_ref, "getPlatformHintPresenter", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativePlatformHintPresenter;");
				// CallObjectMethod returns a local reference, which TransferLocalRef passes to the
				// new wrapper to own.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativePlatformHintPresenter> (JNIEnv.CallObjectMethod  (Handle, id_getPlatformHintPresenter), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// The callback delegate for Java reads of the view-finder rectangle, built on first
		/// request and then reused.
		/// </summary>
		static Delegate? cb_getViewFinderRect;
#pragma warning disable 0169
		static Delegate GetGetViewFinderRectHandler ()
		{
			if (cb_getViewFinderRect == null)
				cb_getViewFinderRect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewFinderRect);
			return cb_getViewFinderRect;
		}

		static IntPtr n_GetViewFinderRect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Hint.IHintHolderV2 __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Hint.IHintHolderV2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed Rect back to a local JNI reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.ViewFinderRect);
		}
#pragma warning restore 0169

		/// <summary>
		/// The callback delegate for Java writes of the view-finder rectangle. It uses the (env,
		/// this, object) to void shape because the new value arrives as one object argument.
		/// </summary>
		static Delegate? cb_setViewFinderRect_Lcom_evsanix_datacapture_core_common_geometry_Rect_;
#pragma warning disable 0169
		static Delegate GetSetViewFinderRect_Lcom_evsanix_datacapture_core_common_geometry_Rect_Handler ()
		{
			if (cb_setViewFinderRect_Lcom_evsanix_datacapture_core_common_geometry_Rect_ == null)
				cb_setViewFinderRect_Lcom_evsanix_datacapture_core_common_geometry_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetViewFinderRect_Lcom_evsanix_datacapture_core_common_geometry_Rect_);
			return cb_setViewFinderRect_Lcom_evsanix_datacapture_core_common_geometry_Rect_;
		}

		static void n_SetViewFinderRect_Lcom_evsanix_datacapture_core_common_geometry_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Hint.IHintHolderV2 __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Hint.IHintHolderV2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Rect reference is borrowed from the JNI frame, so DoNotTransfer leaves its
			// ownership there. A null reference gives null, which is assigned as it is.
			global::Evsanix.DataCapture.Core.Common.Geometry.Rect? value = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Rect> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.ViewFinderRect = value!;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter resolve different Java methods, so each keeps its own cached ID,
		/// and each is filled on its first use.
		/// </summary>
		IntPtr id_getViewFinderRect;
		IntPtr id_setViewFinderRect_Lcom_evsanix_datacapture_core_common_geometry_Rect_;
		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Rect ViewFinderRect {
			get {
				if (id_getViewFinderRect == IntPtr.Zero)
					id_getViewFinderRect = JNIEnv.GetMethodID (class_ref, "getViewFinderRect", "()Lcom/evsanix/datacapture/core/common/geometry/Rect;");
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Rect> (JNIEnv.CallObjectMethod  (Handle, id_getViewFinderRect), JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (id_setViewFinderRect_Lcom_evsanix_datacapture_core_common_geometry_Rect_ == IntPtr.Zero)
					id_setViewFinderRect_Lcom_evsanix_datacapture_core_common_geometry_Rect_ = JNIEnv.GetMethodID (class_ref, "setViewFinderRect", "(Lcom/evsanix/datacapture/core/common/geometry/Rect;)V");
				// A one-slot argument array on the stack. JValue carries the Rect's JNI handle
				// into the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setViewFinderRect_Lcom_evsanix_datacapture_core_common_geometry_Rect_, __args);
			}
		}

		/// <summary>
		/// Hide and show, for both guidance and toast hints, follow one pattern. Each has a cached
		/// callback delegate and an n_ entry point that wraps the hint argument and calls the
		/// managed method. Each also has a forwarding method that resolves the Java method ID once
		/// and passes the hint as the single argument.
		/// </summary>
		static Delegate? cb_hideGuidance_x45_xQ0zqIA_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_;
#pragma warning disable 0169
		static Delegate GetHideGuidance_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_Handler ()
		{
			if (cb_hideGuidance_x45_xQ0zqIA_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_ == null)
				cb_hideGuidance_x45_xQ0zqIA_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_HideGuidance_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_);
			return cb_hideGuidance_x45_xQ0zqIA_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_;
		}

		static void n_HideGuidance_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Hint.IHintHolderV2 __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Hint.IHintHolderV2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHint p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHint> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the wrapped guidance hint to the managed implementation's HideGuidance.
			__this.HideGuidance (p0);
		}
#pragma warning restore 0169

		IntPtr id_hideGuidance_x45_xQ0zqIA_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_;
		public unsafe void HideGuidance (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHint? p0)
		{
			if (id_hideGuidance_x45_xQ0zqIA_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_ == IntPtr.Zero)
				id_hideGuidance_x45_xQ0zqIA_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_ = JNIEnv.GetMethodID (class_ref, "hideGuidance-xQ0zqIA", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeGuidanceHint;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A void call, so nothing comes back to wrap.
			JNIEnv.CallVoidMethod  (Handle, id_hideGuidance_x45_xQ0zqIA_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_, __args);
		}

		static Delegate? cb_hideToast_x45_sNLnd7M_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_;
#pragma warning disable 0169
		static Delegate GetHideToast_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_Handler ()
		{
			if (cb_hideToast_x45_sNLnd7M_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_ == null)
				cb_hideToast_x45_sNLnd7M_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_HideToast_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_);
			return cb_hideToast_x45_sNLnd7M_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_;
		}

		static void n_HideToast_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Hint.IHintHolderV2 __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Hint.IHintHolderV2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeToastHint p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeToastHint> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the wrapped toast hint to the managed implementation's HideToast.
			__this.HideToast (p0);
		}
#pragma warning restore 0169

		IntPtr id_hideToast_x45_sNLnd7M_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_;
		public unsafe void HideToast (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeToastHint? p0)
		{
			if (id_hideToast_x45_sNLnd7M_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_ == IntPtr.Zero)
				id_hideToast_x45_sNLnd7M_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_ = JNIEnv.GetMethodID (class_ref, "hideToast-sNLnd7M", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeToastHint;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_hideToast_x45_sNLnd7M_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_, __args);
		}

		static Delegate? cb_showGuidance_x45_xQ0zqIA_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_;
#pragma warning disable 0169
		static Delegate GetShowGuidance_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_Handler ()
		{
			if (cb_showGuidance_x45_xQ0zqIA_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_ == null)
				cb_showGuidance_x45_xQ0zqIA_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ShowGuidance_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_);
			return cb_showGuidance_x45_xQ0zqIA_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_;
		}

		static void n_ShowGuidance_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Hint.IHintHolderV2 __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Hint.IHintHolderV2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHint p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHint> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the wrapped guidance hint to the managed implementation's ShowGuidance.
			__this.ShowGuidance (p0);
		}
#pragma warning restore 0169

		IntPtr id_showGuidance_x45_xQ0zqIA_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_;
		public unsafe void ShowGuidance (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHint? p0)
		{
			if (id_showGuidance_x45_xQ0zqIA_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_ == IntPtr.Zero)
				id_showGuidance_x45_xQ0zqIA_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_ = JNIEnv.GetMethodID (class_ref, "showGuidance-xQ0zqIA", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeGuidanceHint;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Calls the Java method on the wrapped object, with the guidance hint as its single
			// argument.
			JNIEnv.CallVoidMethod  (Handle, id_showGuidance_x45_xQ0zqIA_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_, __args);
		}

		static Delegate? cb_showToast_x45_sNLnd7M_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_;
#pragma warning disable 0169
		static Delegate GetShowToast_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_Handler ()
		{
			if (cb_showToast_x45_sNLnd7M_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_ == null)
				cb_showToast_x45_sNLnd7M_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ShowToast_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_);
			return cb_showToast_x45_sNLnd7M_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_;
		}

		static void n_ShowToast_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Hint.IHintHolderV2 __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Hint.IHintHolderV2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeToastHint p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeToastHint> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the wrapped toast hint to the managed implementation's ShowToast.
			__this.ShowToast (p0);
		}
#pragma warning restore 0169

		IntPtr id_showToast_x45_sNLnd7M_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_;
		public unsafe void ShowToast (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeToastHint? p0)
		{
			if (id_showToast_x45_sNLnd7M_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_ == IntPtr.Zero)
				id_showToast_x45_sNLnd7M_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_ = JNIEnv.GetMethodID (class_ref, "showToast-sNLnd7M", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeToastHint;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Calls the Java method on the wrapped object, with the toast hint as its single
			// argument.
			JNIEnv.CallVoidMethod  (Handle, id_showToast_x45_sNLnd7M_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_, __args);
		}

		/// <summary>
		/// Names the same Java type as HintHolderV2 but records the invoker as the managed peer
		/// type, and ThresholdType returns that type. The class_ref lookups above bypass it and use
		/// the runtime class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/hint/HintHolderV2", typeof (IHintHolderV2Invoker));
	}
}
