/*
 * Exposes, as static C# methods, the Java static methods of the nested
 * BarcodeCountViewListener$DefaultImpls class, which take a listener object as an explicit first
 * argument, followed by the view and, for all but OnCaptureListCompleted, a tracked barcode. Every
 * method follows the same path. Each managed argument becomes its JNI handle, or a zero handle for
 * null, and goes into a stack-allocated argument block. The shared static member table then
 * invokes the Java method by its name-and-signature key, and any returned object is wrapped as a
 * managed peer. The finally blocks keep the managed arguments reachable until the Java call
 * returns. Three methods return a Brush; the other five return nothing.
 */
using System;
using Android.Runtime;
using Java.Interop;

// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view']/class[@name='BarcodeCountViewListener.DefaultImpls']"
namespace Evsanix.DataCapture.Barcode.Count.UI {
	/// <summary>
	/// The '$' in the registered name is how JNI spells a nested class, so this binds DefaultImpls
	/// inside the Java BarcodeCountViewListener type. DoNotGenerateAcw=true means no Android
	/// callable wrapper is produced for this type, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener$DefaultImpls", DoNotGenerateAcw=true)]
	public sealed class BarcodeCountViewListenerDefaultImpls : global::Java.Lang.Object {
		/// <summary>
		/// One member table is shared by every member here. It holds the Java class and the method
		/// lookups keyed by the name-and-signature strings passed to InvokeObjectMethod and
		/// InvokeVoidMethod.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener$DefaultImpls", typeof (BarcodeCountViewListenerDefaultImpls));

		/// <summary>
		/// Hides the base class_ref with this class's own Java class handle. The handle belongs to
		/// the shared member table, so callers must not delete it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the Java.Lang.Object base at this type's member table, so base members resolve
		/// against DefaultImpls rather than java.lang.Object. The attributes hide it from the
		/// debugger and editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the base which Java class and managed type the
		/// wrapper binds. Both values come from the shared table, so they are the same for every
		/// instance.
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
		/// Only code holding an existing Java reference can create an instance, since the
		/// constructor is internal. The transfer argument says whether the wrapper takes over that
		/// reference or leaves it with the caller. All real use of the class goes through its
		/// static methods.
		/// </summary>
		internal BarcodeCountViewListenerDefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The JNI signature reads: takes a listener, a BarcodeCountView and a TrackedBarcode, and
		/// returns a Brush. The key passed to InvokeObjectMethod below must keep this exact name
		/// and signature, or the Java method lookup fails when first called.
		/// </summary>
		[global::Android.Runtime.Register ("brushForRecognizedBarcode", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
		public static unsafe global::Evsanix.DataCapture.Core.UI.Style.Brush BrushForRecognizedBarcode (global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListener? _this, global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView? view, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode? trackedBarcode)
		{
			try {
				// Three stack slots hold the three Java parameters in signature order. The block
				// lives only for this call and needs no freeing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null listener becomes a zero handle, which Java receives as null. The cast to
				// Java.Lang.Object throws InvalidCastException if a non-null listener is not a
				// Java peer.
				__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [2] = new JniArgumentValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
				// The key is the Java method name, a dot, then its JNI signature. The method is
				// static, so the listener travels in slot 0 instead of as a receiver.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("brushForRecognizedBarcode.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it, so calls don't accumulate local references. The ! only silences the
				// nullable warning and checks nothing, so a null Java result reaches the caller as
				// null.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Brush> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// KeepAlive keeps the three arguments reachable until this point, so their peers
				// can't be collected, and their handles invalidated, while Java is still using
				// them. This holds on both the return path and the exception path.
				global::System.GC.KeepAlive (_this);
				global::System.GC.KeepAlive (view);
				global::System.GC.KeepAlive (trackedBarcode);
			}
		}

		/// <summary>
		/// Same marshalling as BrushForRecognizedBarcode: listener, view and barcode go in slots 0,
		/// 1 and 2. Only the Java method name in the key differs.
		/// </summary>
		[global::Android.Runtime.Register ("brushForRecognizedBarcodeNotInList", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
		public static unsafe global::Evsanix.DataCapture.Core.UI.Style.Brush BrushForRecognizedBarcodeNotInList (global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListener? _this, global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView? view, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode? trackedBarcode)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [2] = new JniArgumentValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("brushForRecognizedBarcodeNotInList.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", __args);
				// The wrapped Brush is handled as above, with ownership of the local reference
				// passing to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Brush> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (_this);
				global::System.GC.KeepAlive (view);
				global::System.GC.KeepAlive (trackedBarcode);
			}
		}

		/// <summary>
		/// A third Brush variant with identical argument layout. Only the method name in the key
		/// selects which Java default runs.
		/// </summary>
		[global::Android.Runtime.Register ("brushForUnrecognizedBarcode", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
		public static unsafe global::Evsanix.DataCapture.Core.UI.Style.Brush BrushForUnrecognizedBarcode (global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListener? _this, global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView? view, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode? trackedBarcode)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [2] = new JniArgumentValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("brushForUnrecognizedBarcode.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Brush> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (_this);
				global::System.GC.KeepAlive (view);
				global::System.GC.KeepAlive (trackedBarcode);
			}
		}

		/// <summary>
		/// A two-argument variant with no barcode. The signature ends in V, so InvokeVoidMethod is
		/// used and nothing is wrapped on return.
		/// </summary>
		[global::Android.Runtime.Register ("onCaptureListCompleted", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V", "")]
		public static unsafe void OnCaptureListCompleted (global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListener? _this, global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView? view)
		{
			try {
				// The block has two slots to match the two parameters in the signature. JNI reads
				// as many slots as the signature lists, so the count and order must stay in step
				// with it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				_members.StaticMethods.InvokeVoidMethod ("onCaptureListCompleted.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V", __args);
			} finally {
				// Only the two arguments passed need keeping alive here.
				global::System.GC.KeepAlive (_this);
				global::System.GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// The parameter is named filteredBarcode, but it is marshalled exactly like trackedBarcode
		/// elsewhere, into slot 2 as a TrackedBarcode.
		/// </summary>
		[global::Android.Runtime.Register ("onFilteredBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V", "")]
		public static unsafe void OnFilteredBarcodeTapped (global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListener? _this, global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView? view, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode? filteredBarcode)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [2] = new JniArgumentValue (filteredBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) filteredBarcode).Handle);
				// A void call: nothing comes back to wrap or release.
				_members.StaticMethods.InvokeVoidMethod ("onFilteredBarcodeTapped.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V", __args);
			} finally {
				global::System.GC.KeepAlive (_this);
				global::System.GC.KeepAlive (view);
				global::System.GC.KeepAlive (filteredBarcode);
			}
		}

		/// <summary>
		/// Same three-slot void pattern as OnFilteredBarcodeTapped, keyed on
		/// onRecognizedBarcodeNotInListTapped.
		/// </summary>
		[global::Android.Runtime.Register ("onRecognizedBarcodeNotInListTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V", "")]
		public static unsafe void OnRecognizedBarcodeNotInListTapped (global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListener? _this, global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView? view, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode? trackedBarcode)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [2] = new JniArgumentValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
				_members.StaticMethods.InvokeVoidMethod ("onRecognizedBarcodeNotInListTapped.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V", __args);
			} finally {
				global::System.GC.KeepAlive (_this);
				global::System.GC.KeepAlive (view);
				global::System.GC.KeepAlive (trackedBarcode);
			}
		}

		/// <summary>
		/// Same three-slot void pattern, keyed on onRecognizedBarcodeTapped.
		/// </summary>
		[global::Android.Runtime.Register ("onRecognizedBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V", "")]
		public static unsafe void OnRecognizedBarcodeTapped (global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListener? _this, global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView? view, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode? trackedBarcode)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [2] = new JniArgumentValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
				_members.StaticMethods.InvokeVoidMethod ("onRecognizedBarcodeTapped.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V", __args);
			} finally {
				global::System.GC.KeepAlive (_this);
				global::System.GC.KeepAlive (view);
				global::System.GC.KeepAlive (trackedBarcode);
			}
		}

		/// <summary>
		/// The last tap method, keyed on onUnrecognizedBarcodeTapped. A Java exception raised by
		/// the call propagates after the finally block has run.
		/// </summary>
		[global::Android.Runtime.Register ("onUnrecognizedBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V", "")]
		public static unsafe void OnUnrecognizedBarcodeTapped (global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListener? _this, global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView? view, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode? trackedBarcode)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [2] = new JniArgumentValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
				_members.StaticMethods.InvokeVoidMethod ("onUnrecognizedBarcodeTapped.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V", __args);
			} finally {
				global::System.GC.KeepAlive (_this);
				global::System.GC.KeepAlive (view);
				global::System.GC.KeepAlive (trackedBarcode);
			}
		}

	}
}
