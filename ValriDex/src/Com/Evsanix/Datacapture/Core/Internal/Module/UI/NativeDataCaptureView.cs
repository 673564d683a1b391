/*
 * Binds an abstract Java view class so that managed code can create it and can also subclass it.
 * Calls from C# into Java go through the default constructor and the static Create factory, and
 * both use the shared _members table to find the Java class and its methods. Calls from Java into
 * a managed subclass go the other way. Each abstract member's Register attribute names a
 * Get…Handler method, which lazily builds and caches a delegate around an n_ method. That n_
 * method turns JNI handles into managed wrappers, calls the abstract member, and turns any object
 * result back into a JNI local reference. The only state shared across instances is _members and
 * the cached cb_ delegates.
 */
using System;
using Android.Runtime;
using System.ComponentModel;
using Java.Interop;


namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI {
	/// <summary>
	/// Maps this managed type to the Java class at the given path. DoNotGenerateAcw=true tells the
	/// build not to generate a Java callable wrapper for this type itself, because the Java class
	/// it binds already exists.
	/// </summary>
	[Register ("com/evsanix/datacapture/core/internal/module/ui/NativeDataCaptureView", DoNotGenerateAcw=true)]
	public abstract class NativeDataCaptureView : Java.Lang.Object {
		/// <summary>
		/// Pairs the Java class name with this managed type. It is static readonly, so it is built
		/// once for the type. Every JNI lookup in this file uses it: the class handle, the
		/// no-argument constructor, the static create method and the peer type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeDataCaptureView", typeof (NativeDataCaptureView));

		/// <summary>
		/// Raw JNI handle of the bound Java class, read from _members. It is the same value that
		/// ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands _members to the Java.Lang.Object base, so the base class's shared machinery
		/// resolves members against this Java class and not against a parent binding. The two
		/// attributes only hide the property from the debugger and the editor.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base class which Java class and managed type this
		/// binding layer covers. This lets the runtime tell this type apart from a managed subclass
		/// of it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the managed type recorded in _members. That is always NativeDataCaptureView, even
		/// when the instance is a subclass, because _members was built with
		/// typeof(NativeDataCaptureView).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, given its handle. The transfer argument says
		/// whether this wrapper takes over that JNI reference or only borrows it.
		/// </summary>
		protected NativeDataCaptureView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Registered against the Java no-argument constructor, whose signature is ()V. The base
		/// call passes IntPtr.Zero, so on entry the object has no handle unless the runtime already
		/// attached one.
		/// </summary>
		[global::Android.Runtime.Register(".ctor", "()V", "")]
		public unsafe NativeDataCaptureView () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, for example when Java
			// created it and the runtime is building its managed peer. Creating a second Java
			// instance here would leave two Java objects for one managed object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o;
			// Passes GetType() rather than typeof(NativeDataCaptureView). A managed subclass
			// therefore gets a Java instance of its own registered Java type, not of this abstract
			// class.
			o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The start call yields a local reference, and TransferLocalRef makes this wrapper its
			// owner. The handle has to be attached here, before FinishCreateInstance, because that
			// call acts on this object.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object that now has a handle. Splitting creation
			// into start and finish lets the managed peer be attached before Java constructor code
			// can call back into overridden members.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the getDataCaptureContext callback. It stays null until
		/// GetGetDataCaptureContextHandler first runs and is then reused for every later request.
		/// </summary>
		static Delegate? cb_getDataCaptureContext;
#pragma warning disable 0169
		/// <summary>
		/// Found by its name, which is written as the third argument of the getter's Register
		/// attribute further down. The runtime calls it when it registers Java native methods for a
		/// managed subclass. The delegate type name spells out the signature: the env and this
		/// pointers, then after the underscore the return kind, here L for an object reference.
		/// </summary>
		static Delegate GetGetDataCaptureContextHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the target method, so that a managed exception
			// thrown inside the callback is routed through the runtime's exception handling rather
			// than passing straight out into JNI code.
			if (cb_getDataCaptureContext == null)
				cb_getDataCaptureContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDataCaptureContext);
			return cb_getDataCaptureContext;
		}

		/// <summary>
		/// Runs when Java calls getDataCaptureContext on a managed subclass instance. jnienv and
		/// native__this arrive as raw JNI values, and the return value must be a JNI handle, not a
		/// managed object.
		/// </summary>
		static IntPtr n_GetDataCaptureContext (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the reference to this belongs to the JNI caller. GetObject
			// finds or builds the managed peer without taking over that reference.
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is turned into a fresh local reference, which Java receives as
			// the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.DataCaptureContext);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setter callback. It is a field separate from the getter's,
		/// because getter and setter are distinct Java methods with distinct signatures.
		/// </summary>
		static Delegate? cb_setDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_;
#pragma warning disable 0169
		/// <summary>
		/// PPL_V means the env and this pointers, one object argument, and a void return, which
		/// matches the setter's JNI signature.
		/// </summary>
		static Delegate GetSetDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler ()
		{
			if (cb_setDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ == null)
				cb_setDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_);
			return cb_setDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_;
		}

		/// <summary>
		/// Java passes the new value as native_p0, a JNI reference that is still owned by the
		/// calling frame.
		/// </summary>
		static void n_SetDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument is also converted with DoNotTransfer, because its reference is only
			// borrowed. p0 is typed nullable, so the subclass setter can be handed null.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The assignment goes through the abstract property, so the subclass setter does the
			// real work and this method only adapts the types.
			__this.DataCaptureContext = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter callback cache for FocusGesture. It follows the same lazy pattern as the context
		/// getter.
		/// </summary>
		static Delegate? cb_getFocusGesture;
#pragma warning disable 0169
		static Delegate GetGetFocusGestureHandler ()
		{
			if (cb_getFocusGesture == null)
				cb_getFocusGesture = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFocusGesture);
			return cb_getFocusGesture;
		}

		/// <summary>
		/// Returns the subclass's focus gesture object to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetFocusGesture (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.FocusGesture);
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback cache. The long name mirrors the Java parameter type, so that overloads
		/// with other parameter types would not collide.
		/// </summary>
		static Delegate? cb_setFocusGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGesture_;
#pragma warning disable 0169
		static Delegate GetSetFocusGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGesture_Handler ()
		{
			if (cb_setFocusGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGesture_ == null)
				cb_setFocusGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGesture_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFocusGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGesture_);
			return cb_setFocusGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGesture_;
		}

		/// <summary>
		/// Java-side setFocusGesture lands here; the argument is converted and then assigned
		/// through FocusGesture.
		/// </summary>
		static void n_SetFocusGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGesture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeFocusGesture? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeFocusGesture> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FocusGesture = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter callback cache for HintPresenter.
		/// </summary>
		static Delegate? cb_getHintPresenter;
#pragma warning disable 0169
		static Delegate GetGetHintPresenterHandler ()
		{
			if (cb_getHintPresenter == null)
				cb_getHintPresenter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHintPresenter);
			return cb_getHintPresenter;
		}

		/// <summary>
		/// Converts the HintPresenter result to a local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetHintPresenter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.HintPresenter);
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback cache for HintPresenter.
		/// </summary>
		static Delegate? cb_setHintPresenter_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintPresenter_;
#pragma warning disable 0169
		static Delegate GetSetHintPresenter_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintPresenter_Handler ()
		{
			if (cb_setHintPresenter_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintPresenter_ == null)
				cb_setHintPresenter_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintPresenter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHintPresenter_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintPresenter_);
			return cb_setHintPresenter_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintPresenter_;
		}

		static void n_SetHintPresenter_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintPresenter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The conversion uses the overload without jnienv, because only the reference is
			// needed to find or build its wrapper.
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintPresenter? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintPresenter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HintPresenter = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter callback cache for HintPresenterV2. It is an independent property with its own
		/// Java getter, not an alias of HintPresenter.
		/// </summary>
		static Delegate? cb_getHintPresenterV2;
#pragma warning disable 0169
		static Delegate GetGetHintPresenterV2Handler ()
		{
			if (cb_getHintPresenterV2 == null)
				cb_getHintPresenterV2 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHintPresenterV2);
			return cb_getHintPresenterV2;
		}

		/// <summary>
		/// Same conversion as the other object getters, applied to the HintPresenterV2 value.
		/// </summary>
		static IntPtr n_GetHintPresenterV2 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.HintPresenterV2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback cache for HintPresenterV2.
		/// </summary>
		static Delegate? cb_setHintPresenterV2_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintPresenterV2_;
#pragma warning disable 0169
		static Delegate GetSetHintPresenterV2_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintPresenterV2_Handler ()
		{
			if (cb_setHintPresenterV2_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintPresenterV2_ == null)
				cb_setHintPresenterV2_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintPresenterV2_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHintPresenterV2_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintPresenterV2_);
			return cb_setHintPresenterV2_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintPresenterV2_;
		}

		static void n_SetHintPresenterV2_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintPresenterV2_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintPresenterV2? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintPresenterV2> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigns through the abstract HintPresenterV2 setter. HintPresenter is not touched by
			// this call.
			__this.HintPresenterV2 = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for a getter that returns a boolean.
		/// </summary>
		static Delegate? cb_isDisplayingViewfinder;
#pragma warning disable 0169
		static Delegate GetIsDisplayingViewfinderHandler ()
		{
			// _JniMarshal_PP_Z: Z is the JNI code for a boolean return, so no handle conversion
			// takes place.
			if (cb_isDisplayingViewfinder == null)
				cb_isDisplayingViewfinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDisplayingViewfinder);
			return cb_isDisplayingViewfinder;
		}

		static bool n_IsDisplayingViewfinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The bool goes back to Java directly. Primitive results need no reference handling,
			// unlike the object getters.
			return __this.IsDisplayingViewfinder;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter callback cache for LogoAnchor.
		/// </summary>
		static Delegate? cb_getLogoAnchor;
#pragma warning disable 0169
		static Delegate GetGetLogoAnchorHandler ()
		{
			if (cb_getLogoAnchor == null)
				cb_getLogoAnchor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLogoAnchor);
			return cb_getLogoAnchor;
		}

		static IntPtr n_GetLogoAnchor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Anchor is a Java object here, so it is returned as a local reference like any other
			// object result.
			return JNIEnv.ToLocalJniHandle (__this.LogoAnchor);
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback cache for LogoAnchor. The name carries the geometry Anchor parameter
		/// type.
		/// </summary>
		static Delegate? cb_setLogoAnchor_Lcom_evsanix_datacapture_core_common_geometry_Anchor_;
#pragma warning disable 0169
		static Delegate GetSetLogoAnchor_Lcom_evsanix_datacapture_core_common_geometry_Anchor_Handler ()
		{
			if (cb_setLogoAnchor_Lcom_evsanix_datacapture_core_common_geometry_Anchor_ == null)
				cb_setLogoAnchor_Lcom_evsanix_datacapture_core_common_geometry_Anchor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLogoAnchor_Lcom_evsanix_datacapture_core_common_geometry_Anchor_);
			return cb_setLogoAnchor_Lcom_evsanix_datacapture_core_common_geometry_Anchor_;
		}

		static void n_SetLogoAnchor_Lcom_evsanix_datacapture_core_common_geometry_Anchor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This argument's wrapper type lives in the Evsanix.DataCapture namespace rather than
			// Com.Evsanix, but the conversion works the same way.
			global::Evsanix.DataCapture.Core.Common.Geometry.Anchor? p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Anchor> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LogoAnchor = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter callback cache for the logo-hidden flag. The Java getter is isLogoHidden, which
		/// is why the handler name has no Get prefix.
		/// </summary>
		static Delegate? cb_isLogoHidden;
#pragma warning disable 0169
		static Delegate GetIsLogoHiddenHandler ()
		{
			if (cb_isLogoHidden == null)
				cb_isLogoHidden = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsLogoHidden);
			return cb_isLogoHidden;
		}

		static bool n_IsLogoHidden (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the property value as a plain bool.
			return __this.LogoHidden;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback cache. The _Z suffix records a single boolean parameter.
		/// </summary>
		static Delegate? cb_setLogoHidden_Z;
#pragma warning disable 0169
		static Delegate GetSetLogoHidden_ZHandler ()
		{
			// PPZ_V: env, this, a boolean argument, and a void return.
			if (cb_setLogoHidden_Z == null)
				cb_setLogoHidden_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetLogoHidden_Z);
			return cb_setLogoHidden_Z;
		}

		/// <summary>
		/// p0 is already a managed bool, so no GetObject conversion is needed before assigning it.
		/// </summary>
		static void n_SetLogoHidden_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LogoHidden = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter callback cache for LogoOffset.
		/// </summary>
		static Delegate? cb_getLogoOffset;
#pragma warning disable 0169
		static Delegate GetGetLogoOffsetHandler ()
		{
			if (cb_getLogoOffset == null)
				cb_getLogoOffset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLogoOffset);
			return cb_getLogoOffset;
		}

		static IntPtr n_GetLogoOffset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The PointWithUnit result is handed to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.LogoOffset);
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback cache for LogoOffset. PointOfInterest uses the same parameter type but
		/// has its own cache, because the Java methods differ.
		/// </summary>
		static Delegate? cb_setLogoOffset_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_;
#pragma warning disable 0169
		static Delegate GetSetLogoOffset_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_Handler ()
		{
			if (cb_setLogoOffset_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ == null)
				cb_setLogoOffset_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLogoOffset_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_);
			return cb_setLogoOffset_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_;
		}

		static void n_SetLogoOffset_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit? p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigns through the abstract LogoOffset setter.
			__this.LogoOffset = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter callback cache for LogoStyle.
		/// </summary>
		static Delegate? cb_getLogoStyle;
#pragma warning disable 0169
		static Delegate GetGetLogoStyleHandler ()
		{
			if (cb_getLogoStyle == null)
				cb_getLogoStyle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLogoStyle);
			return cb_getLogoStyle;
		}

		static IntPtr n_GetLogoStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the LogoStyle value to a JNI local reference.
			return JNIEnv.ToLocalJniHandle (__this.LogoStyle);
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback cache for LogoStyle.
		/// </summary>
		static Delegate? cb_setLogoStyle_Lcom_evsanix_datacapture_core_ui_LogoStyle_;
#pragma warning disable 0169
		static Delegate GetSetLogoStyle_Lcom_evsanix_datacapture_core_ui_LogoStyle_Handler ()
		{
			if (cb_setLogoStyle_Lcom_evsanix_datacapture_core_ui_LogoStyle_ == null)
				cb_setLogoStyle_Lcom_evsanix_datacapture_core_ui_LogoStyle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLogoStyle_Lcom_evsanix_datacapture_core_ui_LogoStyle_);
			return cb_setLogoStyle_Lcom_evsanix_datacapture_core_ui_LogoStyle_;
		}

		static void n_SetLogoStyle_Lcom_evsanix_datacapture_core_ui_LogoStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument is converted to the LogoStyle binding type before it is assigned.
			global::Evsanix.DataCapture.Core.UI.LogoStyle? p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.LogoStyle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LogoStyle = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter callback cache for PointOfInterest.
		/// </summary>
		static Delegate? cb_getPointOfInterest;
#pragma warning disable 0169
		static Delegate GetGetPointOfInterestHandler ()
		{
			if (cb_getPointOfInterest == null)
				cb_getPointOfInterest = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPointOfInterest);
			return cb_getPointOfInterest;
		}

		static IntPtr n_GetPointOfInterest (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns PointOfInterest as a local reference. It is a separate value from LogoOffset
			// even though both share a type.
			return JNIEnv.ToLocalJniHandle (__this.PointOfInterest);
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback cache for PointOfInterest.
		/// </summary>
		static Delegate? cb_setPointOfInterest_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_;
#pragma warning disable 0169
		static Delegate GetSetPointOfInterest_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_Handler ()
		{
			if (cb_setPointOfInterest_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ == null)
				cb_setPointOfInterest_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPointOfInterest_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_);
			return cb_setPointOfInterest_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_;
		}

		static void n_SetPointOfInterest_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit? p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigns through the abstract PointOfInterest setter.
			__this.PointOfInterest = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter callback cache for ScanAreaMargins.
		/// </summary>
		static Delegate? cb_getScanAreaMargins;
#pragma warning disable 0169
		static Delegate GetGetScanAreaMarginsHandler ()
		{
			if (cb_getScanAreaMargins == null)
				cb_getScanAreaMargins = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetScanAreaMargins);
			return cb_getScanAreaMargins;
		}

		static IntPtr n_GetScanAreaMargins (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The MarginsWithUnit result goes back as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.ScanAreaMargins);
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback cache for ScanAreaMargins.
		/// </summary>
		static Delegate? cb_setScanAreaMargins_Lcom_evsanix_datacapture_core_common_geometry_MarginsWithUnit_;
#pragma warning disable 0169
		static Delegate GetSetScanAreaMargins_Lcom_evsanix_datacapture_core_common_geometry_MarginsWithUnit_Handler ()
		{
			if (cb_setScanAreaMargins_Lcom_evsanix_datacapture_core_common_geometry_MarginsWithUnit_ == null)
				cb_setScanAreaMargins_Lcom_evsanix_datacapture_core_common_geometry_MarginsWithUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetScanAreaMargins_Lcom_evsanix_datacapture_core_common_geometry_MarginsWithUnit_);
			return cb_setScanAreaMargins_Lcom_evsanix_datacapture_core_common_geometry_MarginsWithUnit_;
		}

		static void n_SetScanAreaMargins_Lcom_evsanix_datacapture_core_common_geometry_MarginsWithUnit_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Core.Common.Geometry.MarginsWithUnit? p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.MarginsWithUnit> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigns through the abstract ScanAreaMargins setter.
			__this.ScanAreaMargins = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter callback cache for VideoGeometry. The property is read-only, so no setter cache
		/// exists for it.
		/// </summary>
		static Delegate? cb_getVideoGeometry;
#pragma warning disable 0169
		static Delegate GetGetVideoGeometryHandler ()
		{
			if (cb_getVideoGeometry == null)
				cb_getVideoGeometry = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVideoGeometry);
			return cb_getVideoGeometry;
		}

		static IntPtr n_GetVideoGeometry (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the subclass's video geometry object to Java.
			return JNIEnv.ToLocalJniHandle (__this.VideoGeometry);
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter callback cache for ViewfinderRect, which is also get-only.
		/// </summary>
		static Delegate? cb_getViewfinderRect;
#pragma warning disable 0169
		static Delegate GetGetViewfinderRectHandler ()
		{
			if (cb_getViewfinderRect == null)
				cb_getViewfinderRect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewfinderRect);
			return cb_getViewfinderRect;
		}

		static IntPtr n_GetViewfinderRect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the Rect value as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.ViewfinderRect);
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter callback cache for ZoomGesture.
		/// </summary>
		static Delegate? cb_getZoomGesture;
#pragma warning disable 0169
		static Delegate GetGetZoomGestureHandler ()
		{
			if (cb_getZoomGesture == null)
				cb_getZoomGesture = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetZoomGesture);
			return cb_getZoomGesture;
		}

		static IntPtr n_GetZoomGesture (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts ZoomGesture to a local reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.ZoomGesture);
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback cache for ZoomGesture.
		/// </summary>
		static Delegate? cb_setZoomGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_;
#pragma warning disable 0169
		static Delegate GetSetZoomGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_Handler ()
		{
			if (cb_setZoomGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_ == null)
				cb_setZoomGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetZoomGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_);
			return cb_setZoomGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_;
		}

		static void n_SetZoomGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGesture? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGesture> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigns through the abstract ZoomGesture setter.
			__this.ZoomGesture = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for addOverlay, an ordinary void method that takes one object argument,
		/// not a property.
		/// </summary>
		static Delegate? cb_addOverlay_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_NativeDataCaptureOverlay_;
#pragma warning disable 0169
		static Delegate GetAddOverlay_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_NativeDataCaptureOverlay_Handler ()
		{
			if (cb_addOverlay_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_NativeDataCaptureOverlay_ == null)
				cb_addOverlay_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_NativeDataCaptureOverlay_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOverlay_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_NativeDataCaptureOverlay_);
			return cb_addOverlay_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_NativeDataCaptureOverlay_;
		}

		static void n_AddOverlay_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_NativeDataCaptureOverlay_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Hands the converted overlay, which may be null, to the subclass's AddOverlay.
			__this.AddOverlay (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for attachToWindow, a method with no arguments and no result.
		/// </summary>
		static Delegate? cb_attachToWindow;
#pragma warning disable 0169
		static Delegate GetAttachToWindowHandler ()
		{
			// PP_V: only the env and this pointers, and a void return.
			if (cb_attachToWindow == null)
				cb_attachToWindow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_AttachToWindow);
			return cb_attachToWindow;
		}

		static void n_AttachToWindow (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Only the managed peer has to be resolved before the call, since there are no
			// arguments to convert.
			__this.AttachToWindow ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds the Java static factory create. The Register attribute records its name and its
		/// JNI signature: a float and a listener in, this view type out.
		/// </summary>
		[global::Android.Runtime.Register ("create", "(FLcom/evsanix/datacapture/core/internal/module/ui/video/NativeVideoGeometryListener;)Lcom/evsanix/datacapture/core/internal/module/ui/NativeDataCaptureView;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView Create (float p0, global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.Video.NativeVideoGeometryListener? p1)
		{
			// The id is the method name followed by its JNI signature. _members uses it to find
			// the static method on the bound Java class.
			const string __id = "create.(FLcom/evsanix/datacapture/core/internal/module/ui/video/NativeVideoGeometryListener;)Lcom/evsanix/datacapture/core/internal/module/ui/NativeDataCaptureView;";
			try {
				// Two arguments need two stack-allocated slots, filled in declaration order: the
				// float first, then the listener's handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// A null listener is sent as IntPtr.Zero, the JNI null reference.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				// Yields a JniObjectReference that holds a local reference to the object returned
				// by Java.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef makes the returned wrapper the owner of that local reference.
				// If a managed peer already exists for the Java object, GetObject reuses it.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Only p1's raw handle was passed to Java. Without KeepAlive, the GC could collect
				// the listener wrapper, and with it the handle, before the Java call finishes.
				// Putting it in finally keeps p1 reachable even when the call throws.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Callback cache for detachFromWindow, the counterpart of attachToWindow.
		/// </summary>
		static Delegate? cb_detachFromWindow;
#pragma warning disable 0169
		static Delegate GetDetachFromWindowHandler ()
		{
			if (cb_detachFromWindow == null)
				cb_detachFromWindow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DetachFromWindow);
			return cb_detachFromWindow;
		}

		static void n_DetachFromWindow (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the subclass's DetachFromWindow with no arguments.
			__this.DetachFromWindow ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for the argument-free draw method.
		/// </summary>
		static Delegate? cb_draw;
#pragma warning disable 0169
		static Delegate GetDrawHandler ()
		{
			if (cb_draw == null)
				cb_draw = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Draw);
			return cb_draw;
		}

		static void n_Draw (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the subclass's Draw. Nothing is passed in or returned.
			__this.Draw ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for mapFramePointToView, the only callback in this class that both takes
		/// and returns an object.
		/// </summary>
		static Delegate? cb_mapFramePointToView_Lcom_evsanix_datacapture_core_common_geometry_Point_;
#pragma warning disable 0169
		static Delegate GetMapFramePointToView_Lcom_evsanix_datacapture_core_common_geometry_Point_Handler ()
		{
			if (cb_mapFramePointToView_Lcom_evsanix_datacapture_core_common_geometry_Point_ == null)
				cb_mapFramePointToView_Lcom_evsanix_datacapture_core_common_geometry_Point_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_MapFramePointToView_Lcom_evsanix_datacapture_core_common_geometry_Point_);
			return cb_mapFramePointToView_Lcom_evsanix_datacapture_core_common_geometry_Point_;
		}

		static IntPtr n_MapFramePointToView_Lcom_evsanix_datacapture_core_common_geometry_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The input point is converted with DoNotTransfer like the other arguments, and it can
			// be null.
			global::Evsanix.DataCapture.Core.Common.Geometry.Point? p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Point> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The mapped Point from the subclass is turned back into a local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.MapFramePointToView (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for performUiTriggeredZoomIn.
		/// </summary>
		static Delegate? cb_performUiTriggeredZoomIn;
#pragma warning disable 0169
		static Delegate GetPerformUiTriggeredZoomInHandler ()
		{
			if (cb_performUiTriggeredZoomIn == null)
				cb_performUiTriggeredZoomIn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PerformUiTriggeredZoomIn);
			return cb_performUiTriggeredZoomIn;
		}

		static void n_PerformUiTriggeredZoomIn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the subclass's PerformUiTriggeredZoomIn.
			__this.PerformUiTriggeredZoomIn ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for performUiTriggeredZoomOut.
		/// </summary>
		static Delegate? cb_performUiTriggeredZoomOut;
#pragma warning disable 0169
		static Delegate GetPerformUiTriggeredZoomOutHandler ()
		{
			if (cb_performUiTriggeredZoomOut == null)
				cb_performUiTriggeredZoomOut = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PerformUiTriggeredZoomOut);
			return cb_performUiTriggeredZoomOut;
		}

		static void n_PerformUiTriggeredZoomOut (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the subclass's PerformUiTriggeredZoomOut.
			__this.PerformUiTriggeredZoomOut ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for releaseGlResources.
		/// </summary>
		static Delegate? cb_releaseGlResources;
#pragma warning disable 0169
		static Delegate GetReleaseGlResourcesHandler ()
		{
			if (cb_releaseGlResources == null)
				cb_releaseGlResources = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReleaseGlResources);
			return cb_releaseGlResources;
		}

		static void n_ReleaseGlResources (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the subclass's ReleaseGlResources. What gets released is decided by the
			// implementation.
			__this.ReleaseGlResources ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for removeOverlay. It has the same signature shape as addOverlay but is a
		/// separate delegate.
		/// </summary>
		static Delegate? cb_removeOverlay_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_NativeDataCaptureOverlay_;
#pragma warning disable 0169
		static Delegate GetRemoveOverlay_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_NativeDataCaptureOverlay_Handler ()
		{
			if (cb_removeOverlay_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_NativeDataCaptureOverlay_ == null)
				cb_removeOverlay_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_NativeDataCaptureOverlay_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveOverlay_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_NativeDataCaptureOverlay_);
			return cb_removeOverlay_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_NativeDataCaptureOverlay_;
		}

		static void n_RemoveOverlay_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_NativeDataCaptureOverlay_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Hands the converted overlay, which may be null, to the subclass's RemoveOverlay.
			__this.RemoveOverlay (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for setContextStatusListener. It is bound as a method, since there is no
		/// matching getter.
		/// </summary>
		static Delegate? cb_setContextStatusListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeContextStatusListener_;
#pragma warning disable 0169
		static Delegate GetSetContextStatusListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeContextStatusListener_Handler ()
		{
			if (cb_setContextStatusListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeContextStatusListener_ == null)
				cb_setContextStatusListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeContextStatusListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetContextStatusListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeContextStatusListener_);
			return cb_setContextStatusListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeContextStatusListener_;
		}

		static void n_SetContextStatusListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeContextStatusListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeContextStatusListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeContextStatusListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes the converted listener, which may be null, to SetContextStatusListener.
			__this.SetContextStatusListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for setGestureRecognizer.
		/// </summary>
		static Delegate? cb_setGestureRecognizer_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGestureRecognizer_;
#pragma warning disable 0169
		static Delegate GetSetGestureRecognizer_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGestureRecognizer_Handler ()
		{
			if (cb_setGestureRecognizer_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGestureRecognizer_ == null)
				cb_setGestureRecognizer_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGestureRecognizer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGestureRecognizer_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGestureRecognizer_);
			return cb_setGestureRecognizer_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGestureRecognizer_;
		}

		static void n_SetGestureRecognizer_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGestureRecognizer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureRecognizer? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureRecognizer> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes the converted recognizer, which may be null, to SetGestureRecognizer.
			__this.SetGestureRecognizer (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for the argument-free setNeedsRedraw.
		/// </summary>
		static Delegate? cb_setNeedsRedraw;
#pragma warning disable 0169
		static Delegate GetSetNeedsRedrawHandler ()
		{
			if (cb_setNeedsRedraw == null)
				cb_setNeedsRedraw = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetNeedsRedraw);
			return cb_setNeedsRedraw;
		}

		static void n_SetNeedsRedraw (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the subclass's SetNeedsRedraw.
			__this.SetNeedsRedraw ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for setNeedsRedrawDelegate. Its parameter type comes from the internal
		/// sdk ui package, not from module ui.
		/// </summary>
		static Delegate? cb_setNeedsRedrawDelegate_Lcom_evsanix_datacapture_core_internal_sdk_ui_NativeNeedsRedrawDelegate_;
#pragma warning disable 0169
		static Delegate GetSetNeedsRedrawDelegate_Lcom_evsanix_datacapture_core_internal_sdk_ui_NativeNeedsRedrawDelegate_Handler ()
		{
			if (cb_setNeedsRedrawDelegate_Lcom_evsanix_datacapture_core_internal_sdk_ui_NativeNeedsRedrawDelegate_ == null)
				cb_setNeedsRedrawDelegate_Lcom_evsanix_datacapture_core_internal_sdk_ui_NativeNeedsRedrawDelegate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNeedsRedrawDelegate_Lcom_evsanix_datacapture_core_internal_sdk_ui_NativeNeedsRedrawDelegate_);
			return cb_setNeedsRedrawDelegate_Lcom_evsanix_datacapture_core_internal_sdk_ui_NativeNeedsRedrawDelegate_;
		}

		static void n_SetNeedsRedrawDelegate_Lcom_evsanix_datacapture_core_internal_sdk_ui_NativeNeedsRedrawDelegate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.NativeNeedsRedrawDelegate? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.NativeNeedsRedrawDelegate> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes the converted redraw delegate, which may be null, to SetNeedsRedrawDelegate.
			__this.SetNeedsRedrawDelegate (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for setPreviewOrientation. The _I suffix records a single int parameter.
		/// </summary>
		static Delegate? cb_setPreviewOrientation_I;
#pragma warning disable 0169
		static Delegate GetSetPreviewOrientation_IHandler ()
		{
			// PPI_V: env, this, an int argument, and a void return.
			if (cb_setPreviewOrientation_I == null)
				cb_setPreviewOrientation_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPreviewOrientation_I);
			return cb_setPreviewOrientation_I;
		}

		static void n_SetPreviewOrientation_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int reaches the subclass unchanged. No range check or conversion happens here.
			__this.SetPreviewOrientation (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, so every concrete subclass supplies both accessors. Java calls to
		/// getDataCaptureContext and setDataCaptureContext reach them through the handlers named in
		/// these attributes.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext DataCaptureContext {
			[Register ("getDataCaptureContext", "()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;", "GetGetDataCaptureContextHandler")] get;
			[Register ("setDataCaptureContext", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)V", "GetSetDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler")] set;
		}

		/// <summary>
		/// The third Register argument on each accessor must match a handler method name above
		/// exactly, because the runtime finds the handler by that string.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeFocusGesture FocusGesture {
			[Register ("getFocusGesture", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativeFocusGesture;", "GetGetFocusGestureHandler")] get;
			[Register ("setFocusGesture", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeFocusGesture;)V", "GetSetFocusGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGesture_Handler")] set;
		}

		/// <summary>
		/// Get and set are bound to the Java getHintPresenter and setHintPresenter methods.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintPresenter HintPresenter {
			[Register ("getHintPresenter", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintPresenter;", "GetGetHintPresenterHandler")] get;
			[Register ("setHintPresenter", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintPresenter;)V", "GetSetHintPresenter_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintPresenter_Handler")] set;
		}

		/// <summary>
		/// Bound to its own Java accessor pair, separate from HintPresenter.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintPresenterV2 HintPresenterV2 {
			[Register ("getHintPresenterV2", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintPresenterV2;", "GetGetHintPresenterV2Handler")] get;
			[Register ("setHintPresenterV2", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintPresenterV2;)V", "GetSetHintPresenterV2_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintPresenterV2_Handler")] set;
		}

		/// <summary>
		/// Read-only, so only a getter is registered and no set callback exists.
		/// </summary>
		public abstract bool IsDisplayingViewfinder {
			[Register ("isDisplayingViewfinder", "()Z", "GetIsDisplayingViewfinderHandler")] get;
		}

		/// <summary>
		/// Its type comes from the Evsanix.DataCapture geometry namespace, while its handlers sit
		/// with the rest of this class.
		/// </summary>
		public abstract global::Evsanix.DataCapture.Core.Common.Geometry.Anchor LogoAnchor {
			[Register ("getLogoAnchor", "()Lcom/evsanix/datacapture/core/common/geometry/Anchor;", "GetGetLogoAnchorHandler")] get;
			[Register ("setLogoAnchor", "(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V", "GetSetLogoAnchor_Lcom_evsanix_datacapture_core_common_geometry_Anchor_Handler")] set;
		}

		/// <summary>
		/// The Java getter is isLogoHidden and the setter is setLogoHidden, and both are bound
		/// through the Z-typed handlers.
		/// </summary>
		public abstract bool LogoHidden {
			[Register ("isLogoHidden", "()Z", "GetIsLogoHiddenHandler")] get;
			[Register ("setLogoHidden", "(Z)V", "GetSetLogoHidden_ZHandler")] set;
		}

		/// <summary>
		/// Shares the PointWithUnit type with PointOfInterest, but each property has its own Java
		/// accessors and handlers.
		/// </summary>
		public abstract global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit LogoOffset {
			[Register ("getLogoOffset", "()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;", "GetGetLogoOffsetHandler")] get;
			[Register ("setLogoOffset", "(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "GetSetLogoOffset_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_Handler")] set;
		}

		/// <summary>
		/// Get and set are bound to getLogoStyle and setLogoStyle on the Java class.
		/// </summary>
		public abstract global::Evsanix.DataCapture.Core.UI.LogoStyle LogoStyle {
			[Register ("getLogoStyle", "()Lcom/evsanix/datacapture/core/ui/LogoStyle;", "GetGetLogoStyleHandler")] get;
			[Register ("setLogoStyle", "(Lcom/evsanix/datacapture/core/ui/LogoStyle;)V", "GetSetLogoStyle_Lcom_evsanix_datacapture_core_ui_LogoStyle_Handler")] set;
		}

		/// <summary>
		/// Bound to getPointOfInterest and setPointOfInterest.
		/// </summary>
		public abstract global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit PointOfInterest {
			[Register ("getPointOfInterest", "()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;", "GetGetPointOfInterestHandler")] get;
			[Register ("setPointOfInterest", "(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "GetSetPointOfInterest_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_Handler")] set;
		}

		/// <summary>
		/// Bound to getScanAreaMargins and setScanAreaMargins.
		/// </summary>
		public abstract global::Evsanix.DataCapture.Core.Common.Geometry.MarginsWithUnit ScanAreaMargins {
			[Register ("getScanAreaMargins", "()Lcom/evsanix/datacapture/core/common/geometry/MarginsWithUnit;", "GetGetScanAreaMarginsHandler")] get;
			[Register ("setScanAreaMargins", "(Lcom/evsanix/datacapture/core/common/geometry/MarginsWithUnit;)V", "GetSetScanAreaMargins_Lcom_evsanix_datacapture_core_common_geometry_MarginsWithUnit_Handler")] set;
		}

		/// <summary>
		/// Get-only, so Java can read the geometry but this binding registers no setter for it.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.Video.NativeVideoGeometry VideoGeometry {
			[Register ("getVideoGeometry", "()Lcom/evsanix/datacapture/core/internal/module/ui/video/NativeVideoGeometry;", "GetGetVideoGeometryHandler")] get;
		}

		/// <summary>
		/// Get-only as well, bound to getViewfinderRect.
		/// </summary>
		public abstract global::Evsanix.DataCapture.Core.Common.Geometry.Rect ViewfinderRect {
			[Register ("getViewfinderRect", "()Lcom/evsanix/datacapture/core/common/geometry/Rect;", "GetGetViewfinderRectHandler")] get;
		}

		/// <summary>
		/// Bound to getZoomGesture and setZoomGesture.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGesture ZoomGesture {
			[Register ("getZoomGesture", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativeZoomGesture;", "GetGetZoomGestureHandler")] get;
			[Register ("setZoomGesture", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeZoomGesture;)V", "GetSetZoomGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_Handler")] set;
		}

		/// <summary>
		/// Implemented by subclasses and reached from Java through n_AddOverlay. The argument is
		/// nullable.
		/// </summary>
		[Register ("addOverlay", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;)V", "GetAddOverlay_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_NativeDataCaptureOverlay_Handler")]
		public abstract void AddOverlay (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay? p0);

		/// <summary>
		/// Reached from Java through n_AttachToWindow.
		/// </summary>
		[Register ("attachToWindow", "()V", "GetAttachToWindowHandler")]
		public abstract void AttachToWindow ();

		/// <summary>
		/// Reached from Java through n_DetachFromWindow.
		/// </summary>
		[Register ("detachFromWindow", "()V", "GetDetachFromWindowHandler")]
		public abstract void DetachFromWindow ();

		/// <summary>
		/// Reached from Java through n_Draw.
		/// </summary>
		[Register ("draw", "()V", "GetDrawHandler")]
		public abstract void Draw ();

		/// <summary>
		/// Takes a frame point and returns the result of mapping it. Both directions are converted
		/// by n_MapFramePointToView.
		/// </summary>
		[Register ("mapFramePointToView", "(Lcom/evsanix/datacapture/core/common/geometry/Point;)Lcom/evsanix/datacapture/core/common/geometry/Point;", "GetMapFramePointToView_Lcom_evsanix_datacapture_core_common_geometry_Point_Handler")]
		public abstract global::Evsanix.DataCapture.Core.Common.Geometry.Point MapFramePointToView (global::Evsanix.DataCapture.Core.Common.Geometry.Point? p0);

		/// <summary>
		/// Reached from Java through n_PerformUiTriggeredZoomIn.
		/// </summary>
		[Register ("performUiTriggeredZoomIn", "()V", "GetPerformUiTriggeredZoomInHandler")]
		public abstract void PerformUiTriggeredZoomIn ();

		/// <summary>
		/// Reached from Java through n_PerformUiTriggeredZoomOut.
		/// </summary>
		[Register ("performUiTriggeredZoomOut", "()V", "GetPerformUiTriggeredZoomOutHandler")]
		public abstract void PerformUiTriggeredZoomOut ();

		/// <summary>
		/// Reached from Java through n_ReleaseGlResources.
		/// </summary>
		[Register ("releaseGlResources", "()V", "GetReleaseGlResourcesHandler")]
		public abstract void ReleaseGlResources ();

		/// <summary>
		/// Reached from Java through n_RemoveOverlay. The argument is nullable.
		/// </summary>
		[Register ("removeOverlay", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;)V", "GetRemoveOverlay_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_NativeDataCaptureOverlay_Handler")]
		public abstract void RemoveOverlay (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay? p0);

		/// <summary>
		/// Registered as a plain method, not a property, because only a setter exists in Java.
		/// </summary>
		[Register ("setContextStatusListener", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeContextStatusListener;)V", "GetSetContextStatusListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeContextStatusListener_Handler")]
		public abstract void SetContextStatusListener (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeContextStatusListener? p0);

		/// <summary>
		/// Reached from Java through n_SetGestureRecognizer. The argument is nullable.
		/// </summary>
		[Register ("setGestureRecognizer", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeGestureRecognizer;)V", "GetSetGestureRecognizer_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGestureRecognizer_Handler")]
		public abstract void SetGestureRecognizer (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureRecognizer? p0);

		/// <summary>
		/// Takes no arguments and is reached through n_SetNeedsRedraw.
		/// </summary>
		[Register ("setNeedsRedraw", "()V", "GetSetNeedsRedrawHandler")]
		public abstract void SetNeedsRedraw ();

		/// <summary>
		/// Reached from Java through n_SetNeedsRedrawDelegate. The argument is nullable.
		/// </summary>
		[Register ("setNeedsRedrawDelegate", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/NativeNeedsRedrawDelegate;)V", "GetSetNeedsRedrawDelegate_Lcom_evsanix_datacapture_core_internal_sdk_ui_NativeNeedsRedrawDelegate_Handler")]
		public abstract void SetNeedsRedrawDelegate (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.NativeNeedsRedrawDelegate? p0);

		/// <summary>
		/// Gets the Java int as is. Its (I)V signature matches the PPI_V delegate built in
		/// GetSetPreviewOrientation_IHandler.
		/// </summary>
		[Register ("setPreviewOrientation", "(I)V", "GetSetPreviewOrientation_IHandler")]
		public abstract void SetPreviewOrientation (int p0);

	}
}
