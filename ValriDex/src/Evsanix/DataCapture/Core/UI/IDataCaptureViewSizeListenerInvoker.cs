/*
 * Wraps a Java object that implements the DataCaptureViewSizeListener interface so managed code
 * can call it, and supplies the static entry point through which Java reaches a managed listener.
 * The constructor checks the handle's class and keeps a global reference to that class.
 * OnSizeChanged uses this reference to look up its method ID once and then reuse it, and Dispose
 * frees the reference. Calls into Java pack the view handle and three ints. Calls from Java map
 * the raw handles to managed peers without taking ownership of them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI {
	/// <summary>
	/// Calls a Java-side DataCaptureViewSizeListener, and holds the connector through which Java calls a managed one.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/ui/DataCaptureViewSizeListener", DoNotGenerateAcw=true)]
	internal class IDataCaptureViewSizeListenerInvoker : global::Java.Lang.Object, IDataCaptureViewSizeListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/ui/DataCaptureViewSizeListener", typeof (IDataCaptureViewSizeListenerInvoker));

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is set by the constructor,
		/// freed by Dispose, and zero once disposed.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runs before the base constructor keeps the handle, so an object of the wrong Java type
		/// throws InvalidCastException before any wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.core.ui.DataCaptureViewSizeListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The field is cleared after deletion so that a repeated Dispose does not free the
			// same global reference again.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDataCaptureViewSizeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference lasts only for this JNI frame. It is promoted to a global
			// reference so class_ref stays valid for later calls, and the local reference is then
			// released.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onSizeChanged_Lcom_evsanix_datacapture_core_ui_DataCaptureView_III;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapping delegate on the first request and keeps it in the static field, so
		/// all later requests share that one instance.
		/// </summary>
		static Delegate GetOnSizeChanged_Lcom_evsanix_datacapture_core_ui_DataCaptureView_IIIHandler ()
		{
			if (cb_onSizeChanged_Lcom_evsanix_datacapture_core_ui_DataCaptureView_III == null)
				cb_onSizeChanged_Lcom_evsanix_datacapture_core_ui_DataCaptureView_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_V) n_OnSizeChanged_Lcom_evsanix_datacapture_core_ui_DataCaptureView_III);
			return cb_onSizeChanged_Lcom_evsanix_datacapture_core_ui_DataCaptureView_III;
		}

		// Java calls a managed listener here; the handles belong to the calling JNI frame.
		static void n_OnSizeChanged_Lcom_evsanix_datacapture_core_ui_DataCaptureView_III (IntPtr jnienv, IntPtr native__this, IntPtr native_view, int width, int height, int screenRotation)
		{
			// DoNotTransfer leaves the JNI-owned handles untouched. The listener handle is
			// expected to map to a managed object, hence the null-forgiving operator, while a null
			// view handle gives a null view.
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.IDataCaptureViewSizeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var view = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.DataCaptureView> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.OnSizeChanged (view, width, height, screenRotation);
		}
#pragma warning restore 0169

		IntPtr id_onSizeChanged_Lcom_evsanix_datacapture_core_ui_DataCaptureView_III;
		public unsafe void OnSizeChanged (global::Evsanix.DataCapture.Core.UI.DataCaptureView view, int width, int height, int screenRotation)
		{
			// The method ID is looked up against class_ref only on the first call on this instance
			// and cached afterwards.
			if (id_onSizeChanged_Lcom_evsanix_datacapture_core_ui_DataCaptureView_III == IntPtr.Zero)
				id_onSizeChanged_Lcom_evsanix_datacapture_core_ui_DataCaptureView_III = JNIEnv.GetMethodID (class_ref, "onSizeChanged", "(Lcom/evsanix/datacapture/core/ui/DataCaptureView;III)V");
			// The slots follow the JNI signature (object, int, int, int). For example, width 1080,
			// height 1920 and rotation 90 fill slots 1 to 3 in that order. A null view reaches
			// Java as a null reference.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JValue (width);
			__args [2] = new JValue (height);
			__args [3] = new JValue (screenRotation);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSizeChanged_Lcom_evsanix_datacapture_core_ui_DataCaptureView_III, __args);
		}
	}
}
