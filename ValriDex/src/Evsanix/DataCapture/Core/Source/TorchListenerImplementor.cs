/*
 * Creates its Java peer in two steps, then records the sender. Every torch state change is passed
 * on with that sender; a change that arrives while no handler is attached is dropped.
 */
using System;
using Android.Runtime;

namespace Evsanix.DataCapture.Core.Source {
	// Managed side of ITorchListener behind Camera's TorchStateChanged event.
	[global::Android.Runtime.Register ("mono/com/evsanix/datacapture/core/source/TorchListenerImplementor")]
	internal sealed class TorchListenerImplementor : global::Java.Lang.Object, ITorchListener {

		object sender;

		public TorchListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/evsanix/datacapture/core/source/TorchListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<TorchEventArgs> OnTorchStateChangedHandler;

		public void OnTorchStateChanged (TorchState state)
		{
			// Copying the delegate first means an unsubscribe on another thread cannot null it
			// between the check and the call.
			var __h = OnTorchStateChangedHandler;
			if (__h != null)
				__h (sender, new TorchEventArgs (state));
		}

		internal static bool IsEmpty (TorchListenerImplementor value)
		{
			return value.OnTorchStateChangedHandler == null;
		}
	}
}
