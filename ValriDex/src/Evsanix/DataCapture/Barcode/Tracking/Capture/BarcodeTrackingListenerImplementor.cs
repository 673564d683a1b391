/*
 * Receives onSessionUpdated calls from Java and raises OnSessionUpdatedHandler for each one. The
 * handler gets the stored sender as its source, not the tracking argument. The constructor creates
 * the Java peer before it stores sender, and IsEmpty lets the owner tell when no handler is left.
 */
using System;
using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture {
	// Managed side of IBarcodeTrackingListener behind BarcodeTracking's event: each Java callback raises its handler with the mode as sender.
	[global::Android.Runtime.Register ("mono/com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingListenerImplementor")]
	internal sealed class BarcodeTrackingListenerImplementor : global::Java.Lang.Object, IBarcodeTrackingListener {

		object sender;

		public BarcodeTrackingListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// FinishCreateInstance must run after base has bound Handle to the new Java object,
			// because it completes construction on that handle.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<BarcodeTrackingEventArgs> OnSessionUpdatedHandler;

		public void OnSessionUpdated (BarcodeTracking barcodeTracking, BarcodeTrackingSession session, global::Evsanix.DataCapture.Core.Data.IFrameData frameData)
		{
			// Copying the delegate to a local first means that a handler removed between the null
			// check and the call cannot cause a null reference.
			var __h = OnSessionUpdatedHandler;
			if (__h != null)
				__h (sender, new BarcodeTrackingEventArgs (barcodeTracking, session, frameData));
		}

		internal static bool IsEmpty (BarcodeTrackingListenerImplementor value)
		{
			// Returns true when no handler is subscribed. A null value throws
			// NullReferenceException.
			return value.OnSessionUpdatedHandler == null;
		}
	}
}
