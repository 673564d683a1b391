/*
 * Binds the Java tap-to-focus type so that Java can call into a managed subclass and managed code
 * can create instances. Java reaches the subclass through the n_ callbacks, each found by the
 * Get...Handler name in a Register attribute and cached as one delegate. They cover the
 * ShowUIIndicator getter and setter, listener registration, the focus-gesture view, JSON export
 * and focusing at a point. Create(bool) obtains a Java instance from a static factory, while the
 * parameterless constructor builds one of the subclass's own Java class.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI {
	/// <summary>
	/// The Java class already exists, so no Java wrapper is emitted for this type. Subclasses
	/// implement the ShowUIIndicator property and four abstract methods.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/evsanix/datacapture/core/internal/module/ui/NativeTapToFocus", DoNotGenerateAcw=true)]
	public abstract class NativeTapToFocus : global::Java.Lang.Object {

		/// <summary>
		/// Class handle for the Java type, taken from the shared peer table.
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
		/// Wraps an existing Java reference, as is done for the object returned by Create.
		/// </summary>
		protected NativeTapToFocus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Peer table for this JNI class name. Static initialization sets it before class_ref or
		/// any callback reads it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeTapToFocus", typeof (NativeTapToFocus));

		/// <summary>
		/// One abstract property backed by two Java methods, getShowUIIndicator ()Z and
		/// setShowUIIndicator (Z)V. Each accessor carries its own Register attribute and callback.
		/// </summary>
		public abstract bool ShowUIIndicator {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeTapToFocus']/method[@name='getShowUIIndicator' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getShowUIIndicator", "()Z", "GetGetShowUIIndicatorHandler")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeTapToFocus']/method[@name='setShowUIIndicator' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setShowUIIndicator", "(Z)V", "GetSetShowUIIndicator_ZHandler")] set;
		}

		static Delegate? cb_getShowUIIndicator;
#pragma warning disable 0169
		/// <summary>
		/// The getter's delegate is built on first request and then reused. The PP_Z shape means
		/// env and this in, boolean out.
		/// </summary>
		static Delegate GetGetShowUIIndicatorHandler ()
		{
			if (cb_getShowUIIndicator == null)
				cb_getShowUIIndicator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetShowUIIndicator);
			return cb_getShowUIIndicator;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:NamingRulesViolation", Justification = "Generated interop code")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Parameter required for Android.Runtime.JNINativeWrapper.CreateDelegate delegate.")]
		static bool n_GetShowUIIndicator (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeTapToFocus __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeTapToFocus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the subclass's property; the bool returns to Java as a jboolean.
			return __this.ShowUIIndicator;
		}

		static Delegate? cb_setShowUIIndicator_Z;
#pragma warning disable 0169
		static Delegate GetSetShowUIIndicator_ZHandler ()
		{
			// The PPZ_V shape means env, this and one boolean in, nothing out.
			if (cb_setShowUIIndicator_Z == null)
				cb_setShowUIIndicator_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShowUIIndicator_Z);
			return cb_setShowUIIndicator_Z;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:NamingRulesViolation", Justification = "Generated interop code")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Parameter required for Android.Runtime.JNINativeWrapper.CreateDelegate delegate.")]
		static void n_SetShowUIIndicator_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeTapToFocus __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeTapToFocus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigning the property runs the subclass's setter with the value Java passed.
			__this.ShowUIIndicator = p0;
		}

		static Delegate? cb_addListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGestureListener_;
#pragma warning disable 0169
		static Delegate GetAddListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGestureListener_Handler ()
		{
			if (cb_addListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGestureListener_ == null)
				cb_addListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGestureListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGestureListener_);
			return cb_addListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGestureListener_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:NamingRulesViolation", Justification = "Generated interop code")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Parameter required for Android.Runtime.JNINativeWrapper.CreateDelegate delegate.")]
		static void n_AddListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGestureListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeTapToFocus __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeTapToFocus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener handle is borrowed, not owned, so the wrapper found for it does not
			// release Java's reference.
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeFocusGestureListener p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeFocusGestureListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddListener (p0);
		}

		static Delegate? cb_asFocusGesture;
#pragma warning disable 0169
		static Delegate GetAsFocusGestureHandler ()
		{
			if (cb_asFocusGesture == null)
				cb_asFocusGesture = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsFocusGesture);
			return cb_asFocusGesture;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:NamingRulesViolation", Justification = "Generated interop code")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Parameter required for Android.Runtime.JNINativeWrapper.CreateDelegate delegate.")]
		static IntPtr n_AsFocusGesture (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeTapToFocus __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeTapToFocus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The focus gesture goes back to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.AsFocusGesture ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeTapToFocus']/method[@name='create' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("create", "(Z)Lcom/evsanix/datacapture/core/internal/module/ui/NativeTapToFocus;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeTapToFocus Create (bool p0)
		{
			const string __id = "create.(Z)Lcom/evsanix/datacapture/core/internal/module/ui/NativeTapToFocus;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool becomes a jboolean, matching the (Z) in the factory's signature.
				__args [0] = new JniArgumentValue (p0);
				// Static factory call; the result is a local reference to the Java object create
				// returns.
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The wrapper takes ownership of that local reference, so the caller gets a
				// managed object that manages its own handle.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeTapToFocus> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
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
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeTapToFocus __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeTapToFocus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed JSON text goes back to Java as a new Java string.
			return JNIEnv.NewString (__this.ToJson ());
		}

		static Delegate? cb_triggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_;
#pragma warning disable 0169
		static Delegate GetTriggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_Handler ()
		{
			if (cb_triggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ == null)
				cb_triggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TriggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_);
			return cb_triggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:NamingRulesViolation", Justification = "Generated interop code")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Parameter required for Android.Runtime.JNINativeWrapper.CreateDelegate delegate.")]
		static void n_TriggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeTapToFocus __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeTapToFocus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The point type lives in the Evsanix.DataCapture.Core.Common.Geometry namespace, but
			// it is resolved the same way, borrowing Java's handle.
			global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The subclass receives the point exactly as Java passed it; nothing here converts
			// units.
			__this.TriggerFocus (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeTapToFocus']/method[@name='addListener' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.ui.NativeFocusGestureListener']]"
		[global::Android.Runtime.Register ("addListener", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeFocusGestureListener;)V", "GetAddListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGestureListener_Handler")]
		public abstract void AddListener (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeFocusGestureListener? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeTapToFocus']/method[@name='asFocusGesture' and count(parameter)=0]"
		[global::Android.Runtime.Register ("asFocusGesture", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativeFocusGesture;", "GetAsFocusGestureHandler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeFocusGesture AsFocusGesture ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeTapToFocus']/method[@name='toJson' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public abstract string? ToJson ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeTapToFocus']/method[@name='triggerFocus' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.PointWithUnit']]"
		[global::Android.Runtime.Register ("triggerFocus", "(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "GetTriggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_Handler")]
		public abstract void TriggerFocus (global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit? p0);

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeTapToFocus']/constructor[@name='NativeTapToFocus' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeTapToFocus () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when a handle is already bound, for example when Java
			// created the object first.
			if (Handle != IntPtr.Zero)
				return;

			try {
				const string __id = "()V";
				// Using the runtime type makes a subclass instantiate its own Java class.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// Binding the handle before finishing means callbacks made during the Java
				// constructor resolve to this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor matching the ()V signature.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}
	}
}
