/*
 * Creates its Java peer in two steps and stores the sender passed to every event. Each size change
 * from Java is turned into event args and sent to the attached handler, or dropped when no handler
 * is attached. IsEmpty reports whether the handler is gone.
 */
using System;
using Android.Runtime;

namespace Evsanix.DataCapture.Core.UI {
	// Managed side of IDataCaptureViewSizeListener behind DataCaptureView's SizeChanged event.
	[global::Android.Runtime.Register ("mono/com/evsanix/datacapture/core/ui/DataCaptureViewSizeListenerImplementor")]
	internal sealed class DataCaptureViewSizeListenerImplementor : global::Java.Lang.Object, IDataCaptureViewSizeListener {

		object sender;

		public DataCaptureViewSizeListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/evsanix/datacapture/core/ui/DataCaptureViewSizeListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<DataCaptureViewEventArgs> OnSizeChangedHandler;

		public void OnSizeChanged (DataCaptureView view, int width, int height, int screenRotation)
		{
			var __h = OnSizeChangedHandler;
			// Only width, height and screen rotation reach the event args. The view argument is
			// not passed on, and the stored sender is used instead.
			if (__h != null)
				__h (sender, new DataCaptureViewEventArgs (width, height, screenRotation));
		}

		internal static bool IsEmpty (DataCaptureViewSizeListenerImplementor value)
		{
			return value.OnSizeChangedHandler == null;
		}
	}
}
