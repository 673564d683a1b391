/*
 * Lets managed code receive gesture callbacks from Java. A concrete subclass overrides the six
 * abstract methods, and when Java invokes one, a static handler finds the managed object and calls
 * its override. Each callback repeats the same three parts: a cached delegate getter, a static n_
 * trampoline, and a registered abstract method whose Register string names the getter the runtime
 * calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGestureListener']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/NativeGestureListener", DoNotGenerateAcw=true)]
	public abstract class NativeGestureListener : global::Java.Lang.Object {
		/// <summary>
		/// Java reports taps and swipes through these callbacks; each returns whether the gesture
		/// was handled. Java-made listeners are wrapped by NativeGestureListenerInvoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeGestureListener", typeof (NativeGestureListener));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java listener; because the class is abstract, only a
		/// concrete subclass can ever be instantiated.
		/// </summary>
		protected NativeGestureListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The field is static, so it is shared by all instances, and it is filled on the first
		/// request and reused after that.
		/// </summary>
		static Delegate cb_onDoubleTap_Lcom_evsanix_datacapture_core_common_geometry_Point_;
		/// <summary>
		/// The runtime calls this during native method registration and finds it through the
		/// connector name below. The cast must match n_OnDoubleTap's shape: two pointers for the
		/// JNI environment and this, one object reference, and a boolean return.
		/// </summary>
		static Delegate GetOnDoubleTap_Lcom_evsanix_datacapture_core_common_geometry_Point_Handler ()
		{
			if (cb_onDoubleTap_Lcom_evsanix_datacapture_core_common_geometry_Point_ == null)
				cb_onDoubleTap_Lcom_evsanix_datacapture_core_common_geometry_Point_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnDoubleTap_Lcom_evsanix_datacapture_core_common_geometry_Point_);
			return cb_onDoubleTap_Lcom_evsanix_datacapture_core_common_geometry_Point_;
		}

		/// <summary>
		/// Maps native__this back to the managed instance, with DoNotTransfer leaving the JNI
		/// reference with the caller, and returns the override's bool to Java.
		/// </summary>
		static bool n_OnDoubleTap_Lcom_evsanix_datacapture_core_common_geometry_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The trailing ! only silences nullable warnings and adds no check, so a null Java
			// point reaches OnDoubleTap as null.
			var p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Point> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return __this.OnDoubleTap (p0);
		}

		/// <summary>
		/// The signature means one Point argument and a boolean result; the third string must stay
		/// in step with the getter's name.
		/// </summary>
		[Register ("onDoubleTap", "(Lcom/evsanix/datacapture/core/common/geometry/Point;)Z", "GetOnDoubleTap_Lcom_evsanix_datacapture_core_common_geometry_Point_Handler")]
		public abstract bool OnDoubleTap (global::Evsanix.DataCapture.Core.Common.Geometry.Point p0);

		static Delegate cb_onSwipeDown;
		/// <summary>
		/// Uses _JniMarshal_PP_Z because onSwipeDown takes nothing beyond the environment and this
		/// pointers.
		/// </summary>
		static Delegate GetOnSwipeDownHandler ()
		{
			if (cb_onSwipeDown == null)
				cb_onSwipeDown = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_OnSwipeDown);
			return cb_onSwipeDown;
		}

		/// <summary>
		/// There is no argument to convert, so it only resolves the instance and forwards the
		/// result.
		/// </summary>
		static bool n_OnSwipeDown (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OnSwipeDown ();
		}

		[Register ("onSwipeDown", "()Z", "GetOnSwipeDownHandler")]
		public abstract bool OnSwipeDown ();

		/// <summary>
		/// Same pattern as the swipe-down handler; each direction has its own cached delegate and
		/// its own JNI method name.
		/// </summary>
		static Delegate cb_onSwipeLeft;
		static Delegate GetOnSwipeLeftHandler ()
		{
			if (cb_onSwipeLeft == null)
				cb_onSwipeLeft = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_OnSwipeLeft);
			return cb_onSwipeLeft;
		}

		static bool n_OnSwipeLeft (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OnSwipeLeft ();
		}

		[Register ("onSwipeLeft", "()Z", "GetOnSwipeLeftHandler")]
		public abstract bool OnSwipeLeft ();

		static Delegate cb_onSwipeRight;
		static Delegate GetOnSwipeRightHandler ()
		{
			if (cb_onSwipeRight == null)
				cb_onSwipeRight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_OnSwipeRight);
			return cb_onSwipeRight;
		}

		static bool n_OnSwipeRight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OnSwipeRight ();
		}

		[Register ("onSwipeRight", "()Z", "GetOnSwipeRightHandler")]
		public abstract bool OnSwipeRight ();

		static Delegate cb_onSwipeUp;
		static Delegate GetOnSwipeUpHandler ()
		{
			if (cb_onSwipeUp == null)
				cb_onSwipeUp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_OnSwipeUp);
			return cb_onSwipeUp;
		}

		static bool n_OnSwipeUp (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OnSwipeUp ();
		}

		[Register ("onSwipeUp", "()Z", "GetOnSwipeUpHandler")]
		public abstract bool OnSwipeUp ();

		static Delegate cb_onTap_Lcom_evsanix_datacapture_core_common_geometry_Point_;
		static Delegate GetOnTap_Lcom_evsanix_datacapture_core_common_geometry_Point_Handler ()
		{
			if (cb_onTap_Lcom_evsanix_datacapture_core_common_geometry_Point_ == null)
				cb_onTap_Lcom_evsanix_datacapture_core_common_geometry_Point_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnTap_Lcom_evsanix_datacapture_core_common_geometry_Point_);
			return cb_onTap_Lcom_evsanix_datacapture_core_common_geometry_Point_;
		}

		/// <summary>
		/// Same steps as n_OnDoubleTap, but it dispatches onTap, so a single tap and a double tap
		/// reach different overrides.
		/// </summary>
		static bool n_OnTap_Lcom_evsanix_datacapture_core_common_geometry_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Point> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return __this.OnTap (p0);
		}

		[Register ("onTap", "(Lcom/evsanix/datacapture/core/common/geometry/Point;)Z", "GetOnTap_Lcom_evsanix_datacapture_core_common_geometry_Point_Handler")]
		public abstract bool OnTap (global::Evsanix.DataCapture.Core.Common.Geometry.Point p0);
	}
}
