/*
 * Receives frame-processing callbacks from Java and turns them into the two frame events of
 * DataCaptureContext. Each callback packs the context and the frame data into a
 * FrameProcessingEventArgs and calls its handler field, using the stored sender.
 */
using System;
using Android.Runtime;

namespace Evsanix.DataCapture.Core.Capture {
	// Managed side of IDataCaptureContextFrameListener behind DataCaptureContext's frame events.
	[global::Android.Runtime.Register ("mono/com/evsanix/datacapture/core/capture/DataCaptureContextFrameListenerImplementor")]
	internal sealed class DataCaptureContextFrameListenerImplementor : global::Java.Lang.Object, IDataCaptureContextFrameListener {

		/// <summary>
		/// The DataCaptureContext that created this implementor; handlers receive it as the sender.
		/// </summary>
		object sender;

		public DataCaptureContextFrameListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/evsanix/datacapture/core/capture/DataCaptureContextFrameListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Runs the Java no-argument constructor only after the base has bound this managed
			// peer to the new handle, so Java callbacks reach this object.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<FrameProcessingEventArgs> OnFrameProcessingStartedHandler;

		public void OnFrameProcessingStarted (DataCaptureContext dataCaptureContext, global::Evsanix.DataCapture.Core.Data.IFrameData frameData)
		{
			// Reading the delegate into a local first means a handler removed between the check
			// and the call cannot leave a null to invoke.
			var __h = OnFrameProcessingStartedHandler;
			if (__h != null)
				__h (sender, new FrameProcessingEventArgs (dataCaptureContext, frameData));
		}

		public EventHandler<FrameProcessingEventArgs> OnFrameProcessingFinishedHandler;

		public void OnFrameProcessingFinished (DataCaptureContext dataCaptureContext, global::Evsanix.DataCapture.Core.Data.IFrameData frameData)
		{
			var __h = OnFrameProcessingFinishedHandler;
			if (__h != null)
				__h (sender, new FrameProcessingEventArgs (dataCaptureContext, frameData));
		}

		// Observation start and stop have no event, so these callbacks are dropped.
		public void OnObservationStarted (DataCaptureContext dataCaptureContext)
		{
		}

		public void OnObservationStopped (DataCaptureContext dataCaptureContext)
		{
		}

		internal static bool IsEmpty (DataCaptureContextFrameListenerImplementor value)
		{
			// True only when both handler fields are null. With a Started handler still attached,
			// for example, it returns false.
			return value.OnFrameProcessingStartedHandler == null && value.OnFrameProcessingFinishedHandler == null;
		}
	}
}
