/*
 * Receives context callbacks from Java for frame source changes, mode additions, mode removals and
 * status changes, and raises the matching delegate field. DataCaptureContext's event accessors
 * fill the four handler fields. IsEmpty reports when all four are empty.
 */
using System;
using Android.Runtime;

namespace Evsanix.DataCapture.Core.Capture {
	// Managed side of IDataCaptureContextListener behind DataCaptureContext's events: each Java callback raises its handler with the context as sender.
	[global::Android.Runtime.Register ("mono/com/evsanix/datacapture/core/capture/DataCaptureContextListenerImplementor")]
	internal sealed class DataCaptureContextListenerImplementor : global::Java.Lang.Object, IDataCaptureContextListener {

		/// <summary>
		/// Set once, in the constructor, to the owning context.
		/// </summary>
		object sender;

		public DataCaptureContextListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/evsanix/datacapture/core/capture/DataCaptureContextListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Finishes the Java no-argument constructor on the handle that StartCreateInstance
			// made in the base call.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<FrameSourceChangedEventArgs> OnFrameSourceChangedHandler;

		public void OnFrameSourceChanged (DataCaptureContext dataCaptureContext, global::Evsanix.DataCapture.Core.Source.IFrameSource frameSource)
		{
			// The local copy keeps the null check and the call on the same delegate, even if a
			// handler is removed at the same time.
			var __h = OnFrameSourceChangedHandler;
			if (__h != null)
				__h (sender, new FrameSourceChangedEventArgs (dataCaptureContext, frameSource));
		}

		public EventHandler<ModeChangedEventArgs> OnModeAddedHandler;

		public void OnModeAdded (DataCaptureContext dataCaptureContext, IDataCaptureMode mode)
		{
			var __h = OnModeAddedHandler;
			if (__h != null)
				__h (sender, new ModeChangedEventArgs (dataCaptureContext, mode));
		}

		public EventHandler<ModeChangedEventArgs> OnModeRemovedHandler;

		public void OnModeRemoved (DataCaptureContext dataCaptureContext, IDataCaptureMode mode)
		{
			var __h = OnModeRemovedHandler;
			if (__h != null)
				__h (sender, new ModeChangedEventArgs (dataCaptureContext, mode));
		}

		// Observation start and stop have no event, so these callbacks are dropped.
		public void OnObservationStarted (DataCaptureContext dataCaptureContext)
		{
		}

		public void OnObservationStopped (DataCaptureContext dataCaptureContext)
		{
		}

		public EventHandler<StatusChangedEventArgs> OnStatusChangedHandler;

		/// <summary>
		/// The status arrives as a ContextStatus and goes into the event arguments unchanged.
		/// </summary>
		public void OnStatusChanged (DataCaptureContext dataCaptureContext, global::Evsanix.DataCapture.Core.Common.ContextStatus status)
		{
			var __h = OnStatusChangedHandler;
			if (__h != null)
				__h (sender, new StatusChangedEventArgs (dataCaptureContext, status));
		}

		internal static bool IsEmpty (DataCaptureContextListenerImplementor value)
		{
			// All four fields must be null. For example, removing the only ModeAdded handler while
			// a StatusChanged handler remains still gives false.
			return value.OnFrameSourceChangedHandler == null && value.OnModeAddedHandler == null
				&& value.OnModeRemovedHandler == null && value.OnStatusChangedHandler == null;
		}
	}
}
