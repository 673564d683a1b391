/*
 * Lets managed code hand Java an object that implements the capture-list listener interface, where
 * all four callbacks do nothing. The constructor creates the matching Java peer and then stores
 * the sender.
 */
using System;
using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Count.Capture.List
{
	[global::Android.Runtime.Register ("mono/com/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureListListenerImplementor")]
	internal sealed class IBarcodeCountCaptureListListenerImplementor : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Count.Capture.List.IBarcodeCountCaptureListListener {
		object sender;
		/// <summary>
		/// StartCreateInstance builds the Java peer through its no-argument "()V" constructor.
		/// TransferLocalRef lets the base class take over that local reference.
		/// </summary>
		public IBarcodeCountCaptureListListenerImplementor (object sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureListListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// This step must follow the base constructor, because Handle only refers to the new
			// Java object once the base class has adopted it.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnCaptureListCompleted (global::Evsanix.DataCapture.Barcode.Count.Capture.List.BarcodeCountCaptureList list, global::Evsanix.DataCapture.Barcode.Count.Capture.List.BarcodeCountCaptureListSession session)
		{
		}

		public void OnCaptureListSessionUpdated (global::Evsanix.DataCapture.Barcode.Count.Capture.List.BarcodeCountCaptureList list, global::Evsanix.DataCapture.Barcode.Count.Capture.List.BarcodeCountCaptureListSession session)
		{
		}

		public void OnObservationStarted (global::Evsanix.DataCapture.Barcode.Count.Capture.List.BarcodeCountCaptureList list)
		{
		}

		public void OnObservationStopped (global::Evsanix.DataCapture.Barcode.Count.Capture.List.BarcodeCountCaptureList list)
		{
		}
		/// <summary>
		/// Returns true for any argument, including null, without looking at it.
		/// </summary>
		internal static bool __IsEmpty (global::Evsanix.DataCapture.Barcode.Count.Capture.List.IBarcodeCountCaptureListListenerImplementor value)
		{
			return true;
		}
	}
}
