/*
 * Connects the Java SparkScanListener interface to managed code in both directions.
 * ISparkScanListenerInvoker wraps a Java listener object: its two methods look up and cache JNI
 * method IDs against the instance's class and forward the three arguments as handles. Its static
 * n_ callbacks let Java reach a managed listener by resolving each handle to a managed peer.
 * ISparkScanListenerImplementor is a managed listener with its own Java peer, created in its
 * constructor. Each of its callbacks packs the scan, the session and the frame data into
 * SparkScanEventArgs and raises the matching handler field, with the stored sender as the source.
 */
using System;
using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Spark.Capture {
	// This file was automatically generated

	[Register ("com/evsanix/datacapture/barcode/spark/capture/SparkScanListener", DoNotGenerateAcw=true)]
	internal class ISparkScanListenerInvoker : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Spark.Capture.ISparkScanListener {
		/// <summary>
		/// Global reference to the wrapped instance's concrete Java class. The constructor creates
		/// it, method ID lookups use it, and Dispose deletes it and sets it back to zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a handle; transfer decides whether the caller's reference
		/// is taken over.
		/// </summary>
		public static  global::Evsanix.DataCapture.Barcode.Spark.Capture.ISparkScanListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.Capture.ISparkScanListener> (handle, transfer);
		}

		/// <summary>
		/// Called before the base constructor runs. A handle that is not a SparkScanListener
		/// instance throws InvalidCastException naming the object's actual Java class, so no
		/// invalid peer is ever built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.spark.capture.SparkScanListener"));
			return handle;
		}

		/// <summary>
		/// The zero check and the reset make repeated Dispose calls delete the global reference at
		/// most once. Base disposal runs last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Static and shared by all invokers. It binds the Java listener interface name to this
		/// managed type, and java_class_ref reads the class handle from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/capture/SparkScanListener", typeof (ISparkScanListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// The local class reference from GetObjectClass is only valid in the current JNI frame. It
		/// is promoted to a global one for the field and then deleted, so each construction leaves
		/// no local reference behind.
		/// </summary>
		public ISparkScanListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed onBarcodeScanned path. It is created on the
		/// first request and reused afterwards.
		/// </summary>
		static Delegate? cb_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScan_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScanSession_Lcom_evsanix_datacapture_core_data_FrameData_;
#pragma warning disable 0169
		static Delegate GetOnBarcodeScanned_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScan_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScanSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler ()
		{
			if (cb_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScan_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScanSession_Lcom_evsanix_datacapture_core_data_FrameData_ == null)
				cb_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScan_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScanSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnBarcodeScanned_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScan_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScanSession_Lcom_evsanix_datacapture_core_data_FrameData_);
			return cb_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScan_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScanSession_Lcom_evsanix_datacapture_core_data_FrameData_;
		}

		/// <summary>
		/// None of the four handles is taken over, because Java still owns them. The three
		/// converted arguments are declared nullable; the ! operators only silence warnings, so
		/// whatever GetObject returns goes to the managed listener unchanged.
		/// </summary>
		static void n_OnBarcodeScanned_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScan_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScanSession_Lcom_evsanix_datacapture_core_data_FrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sparkScan, IntPtr native_session, IntPtr native_data)
		{
			global::Evsanix.DataCapture.Barcode.Spark.Capture.ISparkScanListener __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.Capture.ISparkScanListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Spark.Capture.SparkScan? sparkScan = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.Capture.SparkScan> (native_sparkScan, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Barcode.Spark.Capture.SparkScanSession? session = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.Capture.SparkScanSession> (native_session, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.Data.IFrameData? data = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Data.IFrameData> (native_data, JniHandleOwnership.DoNotTransfer);
			__this.OnBarcodeScanned (sparkScan!, session!, data!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for onBarcodeScanned. Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScan_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScanSession_Lcom_evsanix_datacapture_core_data_FrameData_;
		public unsafe void OnBarcodeScanned (global::Evsanix.DataCapture.Barcode.Spark.Capture.SparkScan sparkScan, global::Evsanix.DataCapture.Barcode.Spark.Capture.SparkScanSession session, global::Evsanix.DataCapture.Core.Data.IFrameData data)
		{
			if (id_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScan_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScanSession_Lcom_evsanix_datacapture_core_data_FrameData_ == IntPtr.Zero)
				id_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScan_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScanSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNIEnv.GetMethodID (class_ref, "onBarcodeScanned", "(Lcom/evsanix/datacapture/barcode/spark/capture/SparkScan;Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanSession;Lcom/evsanix/datacapture/core/data/FrameData;)V");
			// Three stack-allocated slots, one per argument, in the order of the Java signature:
			// scan, session, frame data.
			JValue* __args = stackalloc JValue [3];
			// Each null argument becomes a zero handle, which Java receives as null; the call
			// still goes ahead.
			__args [0] = new JValue (sparkScan == null ? IntPtr.Zero : ((global::Java.Lang.Object) sparkScan).Handle);
			__args [1] = new JValue (session == null ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
			__args [2] = new JValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScan_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScanSession_Lcom_evsanix_datacapture_core_data_FrameData_, __args);
		}

		/// <summary>
		/// The onSessionUpdated path mirrors onBarcodeScanned with the same argument types, but
		/// keeps its own delegate and method ID caches.
		/// </summary>
		static Delegate? cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScan_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScanSession_Lcom_evsanix_datacapture_core_data_FrameData_;
#pragma warning disable 0169
		static Delegate GetOnSessionUpdated_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScan_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScanSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler ()
		{
			if (cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScan_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScanSession_Lcom_evsanix_datacapture_core_data_FrameData_ == null)
				cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScan_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScanSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnSessionUpdated_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScan_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScanSession_Lcom_evsanix_datacapture_core_data_FrameData_);
			return cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScan_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScanSession_Lcom_evsanix_datacapture_core_data_FrameData_;
		}

		/// <summary>
		/// Resolves the peer and its three arguments without taking ownership, then forwards them
		/// to the managed OnSessionUpdated.
		/// </summary>
		static void n_OnSessionUpdated_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScan_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScanSession_Lcom_evsanix_datacapture_core_data_FrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sparkScan, IntPtr native_session, IntPtr native_data)
		{
			global::Evsanix.DataCapture.Barcode.Spark.Capture.ISparkScanListener __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.Capture.ISparkScanListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Spark.Capture.SparkScan? sparkScan = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.Capture.SparkScan> (native_sparkScan, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Barcode.Spark.Capture.SparkScanSession? session = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.Capture.SparkScanSession> (native_session, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.Data.IFrameData? data = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Data.IFrameData> (native_data, JniHandleOwnership.DoNotTransfer);
			__this.OnSessionUpdated (sparkScan!, session!, data!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first OnSessionUpdated call looks up the method ID.
		/// </summary>
		IntPtr id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScan_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScanSession_Lcom_evsanix_datacapture_core_data_FrameData_;
		public unsafe void OnSessionUpdated (global::Evsanix.DataCapture.Barcode.Spark.Capture.SparkScan sparkScan, global::Evsanix.DataCapture.Barcode.Spark.Capture.SparkScanSession session, global::Evsanix.DataCapture.Core.Data.IFrameData data)
		{
			if (id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScan_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScanSession_Lcom_evsanix_datacapture_core_data_FrameData_ == IntPtr.Zero)
				id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScan_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScanSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNIEnv.GetMethodID (class_ref, "onSessionUpdated", "(Lcom/evsanix/datacapture/barcode/spark/capture/SparkScan;Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanSession;Lcom/evsanix/datacapture/core/data/FrameData;)V");
			// The arguments are laid out like OnBarcodeScanned: scan, session, frame data, with
			// null mapped to a zero handle.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (sparkScan == null ? IntPtr.Zero : ((global::Java.Lang.Object) sparkScan).Handle);
			__args [1] = new JValue (session == null ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
			__args [2] = new JValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScan_Lcom_evsanix_datacapture_barcode_spark_capture_SparkScanSession_Lcom_evsanix_datacapture_core_data_FrameData_, __args);
		}

	}

	/// <summary>
	/// Managed listener that turns Java callbacks into .NET handler calls. The Register name is the
	/// Java peer class its instances are created as.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/evsanix/datacapture/barcode/spark/capture/SparkScanListenerImplementor")]
	internal sealed class ISparkScanListenerImplementor : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Spark.Capture.ISparkScanListener {

		/// <summary>
		/// Object passed as the sender on every handler call. It is set once in the constructor and
		/// may be null.
		/// </summary>
		object? sender;

		/// <summary>
		/// The Java peer is made in two steps: StartCreateInstance produces the handle, which the
		/// base takes over as a local reference, and FinishCreateInstance then completes
		/// construction with the same no-argument signature. The sender is stored only after the
		/// peer exists.
		/// </summary>
		public ISparkScanListenerImplementor (object? sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/evsanix/datacapture/barcode/spark/capture/SparkScanListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender  = sender;
		}

		/// <summary>
		/// Public delegate field rather than an event; null means nobody is subscribed.
		/// </summary>
		public EventHandler<SparkScanEventArgs>? OnBarcodeScannedHandler;

		public void OnBarcodeScanned (global::Evsanix.DataCapture.Barcode.Spark.Capture.SparkScan sparkScan, global::Evsanix.DataCapture.Barcode.Spark.Capture.SparkScanSession session, global::Evsanix.DataCapture.Core.Data.IFrameData data)
		{
			// When the handler is null, ?. skips the whole call, including building the
			// SparkScanEventArgs. So an unsubscribed callback allocates nothing and does nothing.
			OnBarcodeScannedHandler?.Invoke (sender, new SparkScanEventArgs (sparkScan, session, data));
		}

		/// <summary>
		/// Handler for session updates; it is independent of OnBarcodeScannedHandler.
		/// </summary>
		public EventHandler<SparkScanEventArgs>? OnSessionUpdatedHandler;

		public void OnSessionUpdated (global::Evsanix.DataCapture.Barcode.Spark.Capture.SparkScan sparkScan, global::Evsanix.DataCapture.Barcode.Spark.Capture.SparkScanSession session, global::Evsanix.DataCapture.Core.Data.IFrameData data)
		{
			// Same shape as OnBarcodeScanned: the three arguments are wrapped unchanged, and no
			// event args are built when no handler is set.
			OnSessionUpdatedHandler?.Invoke (sender, new SparkScanEventArgs (sparkScan, session, data));
		}

		/// <summary>
		/// True when neither event has a handler left.
		/// </summary>
		internal static bool __IsEmpty (global::Evsanix.DataCapture.Barcode.Spark.Capture.ISparkScanListenerImplementor value)
		{
			// A single remaining handler on either field is enough to return false; the sender is
			// not considered.
			return value.OnBarcodeScannedHandler == null && value.OnSessionUpdatedHandler == null;
		}
	}
}
