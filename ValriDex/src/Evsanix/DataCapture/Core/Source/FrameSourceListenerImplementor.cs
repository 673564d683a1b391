using System;
using Android.Runtime;

namespace Evsanix.DataCapture.Core.Source {
	// Managed side of IFrameSourceListener behind Camera's frame and state events: each Java callback raises its handler with the camera as sender.
	[global::Android.Runtime.Register ("mono/com/evsanix/datacapture/core/source/FrameSourceListenerImplementor")]
	internal sealed class FrameSourceListenerImplementor : global::Java.Lang.Object, IFrameSourceListener {

		object sender;

		public FrameSourceListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/evsanix/datacapture/core/source/FrameSourceListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<FrameOutputEventArgs> OnFrameOutputHandler;

		public void OnFrameOutput (IFrameSource source, global::Evsanix.DataCapture.Core.Data.IFrameData frame)
		{
			var __h = OnFrameOutputHandler;
			if (__h != null)
				__h (sender, new FrameOutputEventArgs (source, frame));
		}

		// Observation start and stop have no event, so these callbacks are dropped.
		public void OnObservationStarted (IFrameSource source)
		{
		}

		public void OnObservationStopped (IFrameSource source)
		{
		}

		public EventHandler<FrameSourceStateChangedEventArgs> OnStateChangedHandler;

		public void OnStateChanged (IFrameSource source, FrameSourceState newState)
		{
			var __h = OnStateChangedHandler;
			if (__h != null)
				__h (sender, new FrameSourceStateChangedEventArgs (source, newState));
		}

		internal static bool IsEmpty (FrameSourceListenerImplementor value)
		{
			return value.OnFrameOutputHandler == null && value.OnStateChangedHandler == null;
		}
	}
}
