/*
 * Creates its own Java peer so Java can call it. The scan and session callbacks build new
 * BarcodeCaptureEventArgs on each call and invoke whichever handler is set, doing nothing when
 * none is.
 */
using System;
using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Capture {
	// Managed side of IBarcodeCaptureListener behind BarcodeCapture's events: each Java callback raises its handler with the mode as sender.
	[global::Android.Runtime.Register ("mono/com/evsanix/datacapture/barcode/capture/BarcodeCaptureListenerImplementor")]
	internal sealed class BarcodeCaptureListenerImplementor : global::Java.Lang.Object, IBarcodeCaptureListener {

		/// <summary>
		/// Passed as the sender of every raised event and fixed at construction.
		/// </summary>
		object sender;

		public BarcodeCaptureListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/evsanix/datacapture/barcode/capture/BarcodeCaptureListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// FinishCreateInstance runs the Java constructor after the base has bound this object
			// to the new handle.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<BarcodeCaptureEventArgs> OnBarcodeScannedHandler;

		public void OnBarcodeScanned (BarcodeCapture barcodeCapture, BarcodeCaptureSession session, global::Evsanix.DataCapture.Core.Data.IFrameData frameData)
		{
			// Copied to a local first, so a handler removed on another thread between the check
			// and the call cannot cause a null invocation.
			var __h = OnBarcodeScannedHandler;
			if (__h != null)
				__h (sender, new BarcodeCaptureEventArgs (barcodeCapture, session, frameData));
		}

		public EventHandler<BarcodeCaptureEventArgs> OnSessionUpdatedHandler;

		public void OnSessionUpdated (BarcodeCapture barcodeCapture, BarcodeCaptureSession session, global::Evsanix.DataCapture.Core.Data.IFrameData frameData)
		{
			var __h = OnSessionUpdatedHandler;
			if (__h != null)
				__h (sender, new BarcodeCaptureEventArgs (barcodeCapture, session, frameData));
		}

		// Observation start and stop have no event, so these callbacks are dropped.
		public void OnObservationStarted (BarcodeCapture barcodeCapture)
		{
		}

		public void OnObservationStopped (BarcodeCapture barcodeCapture)
		{
		}

		/// <summary>
		/// True only when neither handler is set; the observation callbacks raise nothing, so they
		/// don't count.
		/// </summary>
		internal static bool IsEmpty (BarcodeCaptureListenerImplementor value)
		{
			return value.OnBarcodeScannedHandler == null && value.OnSessionUpdatedHandler == null;
		}
	}
}
