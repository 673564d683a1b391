/*
 * Lets managed code receive zoom callbacks from Java by subclassing NativeZoomGestureListener and
 * implementing OnZoomInGesture and OnZoomOutGesture. Creating an instance also creates its Java
 * object, so the listener can be passed to Java code. When Java calls onZoomInGesture or
 * onZoomOutGesture, the runtime uses the handler named in the Register attribute to get a cached
 * delegate for the matching n_ method. That method finds the managed listener, wraps the gesture
 * argument and calls the override. The two callback paths share only the static member table. Each
 * keeps its own delegate cache.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeZoomGestureListener']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/NativeZoomGestureListener", DoNotGenerateAcw=true)]
	public abstract class NativeZoomGestureListener : global::Java.Lang.Object {
		/// <summary>
		/// Member table for this class. class_ref, the Threshold properties and the constructor
		/// resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeZoomGestureListener", typeof (NativeZoomGestureListener));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Wraps an existing Java listener. The transfer value decides who owns javaReference.
		/// </summary>
		protected NativeZoomGestureListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeZoomGestureListener']/constructor[@name='NativeZoomGestureListener' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeZoomGestureListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is attached, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// GetType() makes the Java side an instance of the subclass's own Java type, which is
			// what routes Java's callbacks to the managed overrides.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Delegate for onZoomInGesture, created on first request and then reused.
		/// </summary>
		static Delegate? cb_onZoomInGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_;
#pragma warning disable 0169
		static Delegate GetOnZoomInGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_Handler ()
		{
			if (cb_onZoomInGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_ == null)
				cb_onZoomInGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnZoomInGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_);
			return cb_onZoomInGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_;
		}

		static void n_OnZoomInGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because the Java caller keeps ownership of the incoming this
			// reference.
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGestureListener __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The gesture reference also stays owned by Java. The ! only silences compile-time
			// nullability analysis and changes nothing at run time. The override's parameter is
			// declared nullable.
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGesture p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGesture> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the managed subclass's override.
			__this.OnZoomInGesture (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeZoomGestureListener']/method[@name='onZoomInGesture' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.ui.NativeZoomGesture']]"
		[Register ("onZoomInGesture", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeZoomGesture;)V", "GetOnZoomInGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_Handler")]
		public abstract void OnZoomInGesture (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGesture? p0);

		/// <summary>
		/// Same caching for onZoomOutGesture. This path mirrors the zoom-in path and differs only
		/// in the Java method and the override it reaches.
		/// </summary>
		static Delegate? cb_onZoomOutGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_;
#pragma warning disable 0169
		static Delegate GetOnZoomOutGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_Handler ()
		{
			if (cb_onZoomOutGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_ == null)
				cb_onZoomOutGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnZoomOutGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_);
			return cb_onZoomOutGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_;
		}

		static void n_OnZoomOutGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The listener peer is looked up without taking ownership of Java's reference.
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGestureListener __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGesture p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGesture> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the managed subclass's OnZoomOutGesture override with the wrapped
			// gesture.
			__this.OnZoomOutGesture (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeZoomGestureListener']/method[@name='onZoomOutGesture' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.ui.NativeZoomGesture']]"
		[Register ("onZoomOutGesture", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeZoomGesture;)V", "GetOnZoomOutGesture_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGesture_Handler")]
		public abstract void OnZoomOutGesture (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGesture? p0);

	}
}
