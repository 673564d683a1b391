/*
 * Lets managed code call a Java object of the NativePlatformHintPresenter type. Each override
 * packs its arguments into a JNI argument array and asks Java to dispatch the named method
 * virtually, so the Java implementation does the work. All overrides share one static peer-members
 * table for the Java class, which resolves each method from its name-and-signature id. Object
 * arguments are passed by handle and kept alive until the call returns. The timer pair takes
 * either one Java long or no argument.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI {
	[global::Android.Runtime.RegisterAttribute ("com/evsanix/datacapture/core/internal/module/ui/NativePlatformHintPresenter", DoNotGenerateAcw=true)]
	internal class NativePlatformHintPresenterInvoker : global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativePlatformHintPresenter {
		/// <summary>
		/// Ties this wrapper to the Java class by its JNI name and resolves method ids for every
		/// override below. JniPeerMembers and ThresholdType expose it to the runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativePlatformHintPresenter", typeof (NativePlatformHintPresenterInvoker));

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

		/// <summary>
		/// The binding runtime calls this to wrap a Java reference that already exists. transfer
		/// decides whether this wrapper takes over that reference and later releases it, or only
		/// borrows it.
		/// </summary>
		public NativePlatformHintPresenterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[global::Android.Runtime.Register ("hideGuidance", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeGuidanceHint;)V", "GetHideGuidance_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_Handler")]
		public override unsafe void HideGuidance (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHint? p0)
		{
			// The id is the Java method name and its JNI signature joined by a dot. (L...;)V means
			// one object parameter and a void result, and it must match the Java method exactly or
			// no method is found.
			const string __id = "hideGuidance.(Lcom/evsanix/datacapture/core/internal/module/ui/NativeGuidanceHint;)V";
			try {
				// stackalloc puts the one-slot argument array on the stack for this call only,
				// which is why the method is marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null hint becomes IntPtr.Zero, which JNI reads as Java null, so null is passed
				// through rather than rejected.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// The abstract-method call dispatches virtually on the Java object, so whatever
				// Java class implements hideGuidance runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed hint reachable until Java has returned. Without it, the
				// collector could finalize the wrapper and release the handle while Java still
				// uses it.
				global::System.GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("hideToast", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeToastHint;)V", "GetHideToast_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_Handler")]
		public override unsafe void HideToast (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeToastHint? p0)
		{
			const string __id = "hideToast.(Lcom/evsanix/datacapture/core/internal/module/ui/NativeToastHint;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("setHintPresenter", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintPresenterV2;)V", "GetSetHintPresenter_Lcom_evsanix_datacapture_core_internal_module_ui_NativeHintPresenterV2_Handler")]
		public override unsafe void SetHintPresenter (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintPresenterV2? p0)
		{
			const string __id = "setHintPresenter.(Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintPresenterV2;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("showGuidance", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeGuidanceHint;)V", "GetShowGuidance_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_Handler")]
		public override unsafe void ShowGuidance (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHint? p0)
		{
			const string __id = "showGuidance.(Lcom/evsanix/datacapture/core/internal/module/ui/NativeGuidanceHint;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("showToast", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeToastHint;)V", "GetShowToast_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_Handler")]
		public override unsafe void ShowToast (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeToastHint? p0)
		{
			const string __id = "showToast.(Lcom/evsanix/datacapture/core/internal/module/ui/NativeToastHint;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("startUpdateTimer", "(J)V", "GetStartUpdateTimer_JHandler")]
		public override unsafe void StartUpdateTimer (long p0)
		{
			const string __id = "startUpdateTimer.(J)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The long goes across as a JNI jlong, matching the J in (J)V, with no narrowing.
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("stopUpdateTimer", "()V", "GetStopUpdateTimerHandler")]
		public override unsafe void StopUpdateTimer ()
		{
			const string __id = "stopUpdateTimer.()V";
			try {
				// stopUpdateTimer takes no arguments, so null replaces the argument array.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
