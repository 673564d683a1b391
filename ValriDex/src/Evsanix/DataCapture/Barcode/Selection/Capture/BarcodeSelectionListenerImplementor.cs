/*
 * Forwards the two update callbacks of a Java selection listener to managed event handlers.
 * IsEmpty reports when neither handler is set any more.
 */
using System;
using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Selection.Capture {
	// Managed side of IBarcodeSelectionListener behind BarcodeSelection's events: each Java callback raises its handler with the mode as sender.
	[global::Android.Runtime.Register ("mono/com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListenerImplementor")]
	internal sealed class BarcodeSelectionListenerImplementor : global::Java.Lang.Object, IBarcodeSelectionListener {

		/// <summary>
		/// Passed unchanged as the sender of every event raised.
		/// </summary>
		object sender;

		/// <summary>
		/// Creates the Java peer of the registered mono type before the sender is stored; that peer
		/// is the object Java calls back into.
		/// </summary>
		public BarcodeSelectionListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<BarcodeSelection.BarcodeSelectionEventArgs> OnSelectionUpdatedHandler;

		public void OnSelectionUpdated (BarcodeSelection barcodeSelection, BarcodeSelectionSession session, global::Evsanix.DataCapture.Core.Data.IFrameData frameData)
		{
			// The handler is copied first, so a handler removed on another thread after the null
			// check cannot cause a call through null.
			var __h = OnSelectionUpdatedHandler;
			if (__h != null)
				__h (sender, new BarcodeSelection.BarcodeSelectionEventArgs (barcodeSelection, session, frameData));
		}

		/// <summary>
		/// Follows the same pattern as the selection handler; both build identical event arguments
		/// from the three callback values.
		/// </summary>
		public EventHandler<BarcodeSelection.BarcodeSelectionEventArgs> OnSessionUpdatedHandler;

		public void OnSessionUpdated (BarcodeSelection barcodeSelection, BarcodeSelectionSession session, global::Evsanix.DataCapture.Core.Data.IFrameData frameData)
		{
			var __h = OnSessionUpdatedHandler;
			if (__h != null)
				__h (sender, new BarcodeSelection.BarcodeSelectionEventArgs (barcodeSelection, session, frameData));
		}

		// Observation start and stop have no event, so these callbacks are dropped.
		public void OnObservationStarted (BarcodeSelection barcodeSelection)
		{
		}

		/// <summary>
		/// Java requires this interface member, but nothing is done here.
		/// </summary>
		public void OnObservationStopped (BarcodeSelection barcodeSelection)
		{
		}

		/// <summary>
		/// Returns true only when both handlers are null, so the owner can tell that no one is
		/// listening any more.
		/// </summary>
		internal static bool IsEmpty (BarcodeSelectionListenerImplementor value)
		{
			return value.OnSelectionUpdatedHandler == null && value.OnSessionUpdatedHandler == null;
		}
	}
}
