/*
 * Bridges three Java tap callbacks from the count view UI into managed event handlers. The
 * constructor creates the Java peer before it stores the sender. Each callback copies its handler
 * field into a local before the null check, so a handler cleared between the check and the call
 * cannot be invoked as null. IsEmpty is true only when none of the three handler fields is set.
 */
using System;
using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Count.UI {
	// Managed side of IBarcodeCountViewUiListener behind the count view's button events: each Java callback raises its handler with the view as sender.
	[global::Android.Runtime.Register ("mono/com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewUiListenerImplementor")]
	internal sealed class BarcodeCountViewUiListenerImplementor : global::Java.Lang.Object, IBarcodeCountViewUiListener {

		/// <summary>
		/// Passed unchanged as the sender of every raised event; it is fixed at construction and
		/// never reassigned.
		/// </summary>
		object sender;

		public BarcodeCountViewUiListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewUiListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Completes the Java no-argument constructor, matching the "()V" signature passed to
			// StartCreateInstance; the base call has already taken ownership of the returned local
			// reference.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<ExitButtonTappedEventArgs> OnExitButtonTappedHandler;

		public void OnExitButtonTapped (BarcodeCountView view)
		{
			var __h = OnExitButtonTappedHandler;
			if (__h != null)
				__h (sender, new ExitButtonTappedEventArgs (view));
		}

		public EventHandler<ListButtonTappedEventArgs> OnListButtonTappedHandler;

		public void OnListButtonTapped (BarcodeCountView view)
		{
			var __h = OnListButtonTappedHandler;
			if (__h != null)
				__h (sender, new ListButtonTappedEventArgs (view));
		}

		public EventHandler<SingleScanButtonTappedEventArgs> OnSingleScanButtonTappedHandler;

		public void OnSingleScanButtonTapped (BarcodeCountView view)
		{
			var __h = OnSingleScanButtonTappedHandler;
			if (__h != null)
				__h (sender, new SingleScanButtonTappedEventArgs (view));
		}

		/// <summary>
		/// Dereferences value directly, so a null argument throws rather than counting as empty.
		/// </summary>
		internal static bool IsEmpty (BarcodeCountViewUiListenerImplementor value)
		{
			return value.OnExitButtonTappedHandler == null && value.OnListButtonTappedHandler == null
				&& value.OnSingleScanButtonTappedHandler == null;
		}
	}
}
