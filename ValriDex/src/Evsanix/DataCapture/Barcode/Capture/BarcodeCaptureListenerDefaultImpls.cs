/*
 * Exposes four static Java listener callbacks to C#: a scan, a session update, and the start and
 * stop of observation. Each wrapper packs the listener and its other arguments into a stack array
 * of JNI values. It then calls the Java static method named by a name-plus-signature key through
 * the shared _members table, and keeps the managed arguments alive until the call returns. The
 * listener is passed explicitly as _this, so the caller supplies the object the call acts on, and
 * nothing is stored between calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Capture
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureListener.DefaultImpls']"
	[Register ("com/evsanix/datacapture/barcode/capture/BarcodeCaptureListener$DefaultImpls", DoNotGenerateAcw=true)]
	internal sealed class BarcodeCaptureListenerDefaultImpls : global::Java.Lang.Object {
		/// <summary>
		/// Shared peer table for the Java class named by this string. class_ref, the threshold
		/// properties and every static call below resolve through it, so the name must match the
		/// Java class exactly or lookups fail at runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/capture/BarcodeCaptureListener$DefaultImpls", typeof (BarcodeCaptureListenerDefaultImpls));

		/// <summary>
		/// Raw JNI handle of the Java class, read from _members rather than cached separately, so
		/// it always matches the class the methods call into.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the static table, so instance-level calls made through the Java.Lang.Object base
		/// resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, which keeps the handle and
		/// managed type the base class sees consistent with class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps an existing Java reference, and no Java object is created here; transfer
		/// tells the base whether it takes ownership of the passed reference.
		/// </summary>
		internal BarcodeCaptureListenerDefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureListener.DefaultImpls']/method[@name='onBarcodeScanned' and count(parameter)=4 and parameter[1][@type='com.evsanix.datacapture.barcode.capture.BarcodeCaptureListener'] and parameter[2][@type='com.evsanix.datacapture.barcode.capture.BarcodeCapture'] and parameter[3][@type='com.evsanix.datacapture.barcode.capture.BarcodeCaptureSession'] and parameter[4][@type='com.evsanix.datacapture.core.data.FrameData']]"
		[Register ("onBarcodeScanned", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureListener;Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSession;Lcom/evsanix/datacapture/core/data/FrameData;)V", "")]
		public static unsafe void OnBarcodeScanned (global::Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListener _this, global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture, global::Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSession session, global::Evsanix.DataCapture.Core.Data.IFrameData data)
		{
			// The try/finally makes the KeepAlive calls run even if the Java method throws.
			try {
				// Four slots, one per JNI parameter in descriptor order: listener, capture,
				// session, frame data. The stackalloc memory is freed when the method returns.
				var __a = stackalloc JniArgumentValue [4];
				// A null argument becomes IntPtr.Zero, which Java receives as null.
				// Interface-typed values are cast to Java.Lang.Object to reach Handle, so an
				// implementation that is not a Java.Lang.Object throws InvalidCastException here.
				__a [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__a [1] = new JniArgumentValue ((barcodeCapture == null) ? IntPtr.Zero : barcodeCapture.Handle);
				__a [2] = new JniArgumentValue ((session == null) ? IntPtr.Zero : session.Handle);
				__a [3] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				// The key is the method name, a dot, then the JNI descriptor, and it has to match
				// the Java declaration exactly. The trailing V means the method returns nothing.
				_members.StaticMethods.InvokeVoidMethod ("onBarcodeScanned.(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureListener;Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSession;Lcom/evsanix/datacapture/core/data/FrameData;)V", __a);
			} finally {
				// Keeps each wrapper reachable until after the call, so the collector cannot
				// finalize it and release its Java reference while Java still uses the raw handle.
				global::System.GC.KeepAlive (_this);
				global::System.GC.KeepAlive (barcodeCapture);
				global::System.GC.KeepAlive (session);
				global::System.GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureListener.DefaultImpls']/method[@name='onObservationStarted' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.capture.BarcodeCaptureListener'] and parameter[2][@type='com.evsanix.datacapture.barcode.capture.BarcodeCapture']]"
		[Register ("onObservationStarted", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureListener;Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;)V", "")]
		public static unsafe void OnObservationStarted (global::Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListener _this, global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture)
		{
			try {
				// Only the listener and the capture are passed, in that order, to match the
				// two-parameter descriptor.
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__a [1] = new JniArgumentValue ((barcodeCapture == null) ? IntPtr.Zero : barcodeCapture.Handle);
				// Uses the same static dispatch as the scan callback and differs only in the
				// method key and the argument count.
				_members.StaticMethods.InvokeVoidMethod ("onObservationStarted.(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureListener;Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;)V", __a);
			} finally {
				global::System.GC.KeepAlive (_this);
				global::System.GC.KeepAlive (barcodeCapture);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureListener.DefaultImpls']/method[@name='onObservationStopped' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.capture.BarcodeCaptureListener'] and parameter[2][@type='com.evsanix.datacapture.barcode.capture.BarcodeCapture']]"
		[Register ("onObservationStopped", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureListener;Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;)V", "")]
		public static unsafe void OnObservationStopped (global::Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListener _this, global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture)
		{
			try {
				// Mirrors the start callback, with only the Java method name changed, so an edit
				// to one descriptor should be checked against the other.
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__a [1] = new JniArgumentValue ((barcodeCapture == null) ? IntPtr.Zero : barcodeCapture.Handle);
				_members.StaticMethods.InvokeVoidMethod ("onObservationStopped.(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureListener;Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;)V", __a);
			} finally {
				global::System.GC.KeepAlive (_this);
				global::System.GC.KeepAlive (barcodeCapture);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureListener.DefaultImpls']/method[@name='onSessionUpdated' and count(parameter)=4 and parameter[1][@type='com.evsanix.datacapture.barcode.capture.BarcodeCaptureListener'] and parameter[2][@type='com.evsanix.datacapture.barcode.capture.BarcodeCapture'] and parameter[3][@type='com.evsanix.datacapture.barcode.capture.BarcodeCaptureSession'] and parameter[4][@type='com.evsanix.datacapture.core.data.FrameData']]"
		[Register ("onSessionUpdated", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureListener;Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSession;Lcom/evsanix/datacapture/core/data/FrameData;)V", "")]
		public static unsafe void OnSessionUpdated (global::Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListener _this, global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture, global::Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSession session, global::Evsanix.DataCapture.Core.Data.IFrameData data)
		{
			try {
				// Uses the same four-slot layout as the scan callback, so the order must stay
				// listener, capture, session, frame data to match the descriptor.
				var __a = stackalloc JniArgumentValue [4];
				__a [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__a [1] = new JniArgumentValue ((barcodeCapture == null) ? IntPtr.Zero : barcodeCapture.Handle);
				__a [2] = new JniArgumentValue ((session == null) ? IntPtr.Zero : session.Handle);
				__a [3] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				_members.StaticMethods.InvokeVoidMethod ("onSessionUpdated.(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureListener;Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSession;Lcom/evsanix/datacapture/core/data/FrameData;)V", __a);
			} finally {
				// All four arguments are held alive, including the frame data that is passed as an
				// interface.
				global::System.GC.KeepAlive (_this);
				global::System.GC.KeepAlive (barcodeCapture);
				global::System.GC.KeepAlive (session);
				global::System.GC.KeepAlive (data);
			}
		}

	}
}
