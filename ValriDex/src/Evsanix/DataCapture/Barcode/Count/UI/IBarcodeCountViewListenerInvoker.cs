/*
 * Lets managed code call a Java object that implements the BarcodeCountViewListener Java interface
 * through the managed IBarcodeCountViewListener interface, and lets Java call back into a managed
 * implementation of that interface. The constructor checks the handle against the Java interface
 * class and then keeps a global reference to the object's own runtime class. In the
 * managed-to-Java direction, each interface method looks up its JNI method ID once against that
 * class, packs its arguments into a JValue array and dispatches through CallObjectMethod or
 * CallVoidMethod. In the Java-to-managed direction, each Get…Handler method returns a cached
 * delegate over a static n_ method; that method finds the managed peers of the Java receiver and
 * arguments, calls the managed interface method and, for the brush methods, returns the Brush as a
 * local JNI handle. The class_ref field is shared by every method-ID lookup and stays valid until
 * Dispose releases it.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Count.UI
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view']/interface[@name='BarcodeCountViewListener']"
	[Register("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener", DoNotGenerateAcw=true)]
	internal class IBarcodeCountViewListenerInvoker : Java.Lang.Object, IBarcodeCountViewListener
	{
		/// <summary>
		/// Class reference of the Java interface itself, taken from the shared _members descriptor.
		/// Only Validate uses it, for the instance check; it is not the same as class_ref, which is
		/// the concrete class of the wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object, created in the
		/// constructor and released in Dispose. Every GetMethodID call in this class resolves
		/// against it, so any method whose ID is not yet cached must first be called before Dispose
		/// sets this field back to IntPtr.Zero.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the single static descriptor that every instance shares, so the runtime
			// binds these wrappers to the Java interface type named in _members.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Gives the base class the concrete class of this particular object, not the interface
			// class. Base-class lookups therefore see the object's actual Java type.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type stored in _members, which is this invoker type because
			// _members is built with typeof(IBarcodeCountViewListenerInvoker).
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Turns a raw JNI handle into its managed interface view, and whether the handle is
		/// released follows the given transfer mode. The static n_ callbacks below use the
		/// inherited overload that also takes the JNI environment pointer.
		/// </summary>
		public static IBarcodeCountViewListener? GetObject (IntPtr handle, JniHandleOwnership transfer) => Java.Lang.Object.GetObject<IBarcodeCountViewListener> (handle, transfer);

		/// <summary>
		/// Runs inside the base-constructor argument list, so it runs before Java.Lang.Object takes
		/// the handle. A handle whose object is not an instance of the interface is rejected with
		/// InvalidCastException, and the message names the instance's real Java class and the
		/// expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.count.ui.view.BarcodeCountViewListener"));
			// Returns the handle unchanged so the call can sit directly in the base initializer.
			return handle;
		}

		/// <summary>
		/// Releases the class reference before the base class releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check, together with the reset that follows, means a second Dispose call
			// skips DeleteGlobalRef rather than deleting the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The base call releases the wrapped object's own handle according to the ownership
			// given at construction.
			base.Dispose (disposing);
		}

		/// <summary>
		/// The handle is checked before anything else runs, so class_ref is only ever looked up for
		/// an object that really implements the interface.
		/// </summary>
		public IBarcodeCountViewListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current native
			// frame. It is promoted to a global reference so the later method-ID lookups can use
			// it after the constructor returns, and the local reference is then deleted so local
			// references do not pile up.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache for the Java-to-managed delegate of brushForRecognizedBarcode. Because it
		/// is static, one delegate serves every instance and is created at most once while the
		/// cache stays set.
		/// </summary>
		static Delegate? cb_brushForRecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and reuses it afterwards. The _JniMarshal_PPLL_L
		/// cast fixes the native shape: environment and receiver pointers, two object references,
		/// and an object reference returned.
		/// </summary>
		static Delegate GetBrushForRecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler ()
		{
			if (cb_brushForRecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == null)
				cb_brushForRecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_BrushForRecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_);
			return cb_brushForRecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		}

		/// <summary>
		/// Java calls this when a managed listener must supply a brush. All incoming handles are
		/// borrowed (DoNotTransfer) because the JNI caller still owns them; for example, the view
		/// and barcode handles stay valid for Java after this method returns.
		/// </summary>
		static IntPtr n_BrushForRecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_trackedBarcode)
		{
			// Finds the managed object behind the Java receiver, which is the managed listener
			// implementation whose method is then called.
			IBarcodeCountViewListener __this = GetObject<IBarcodeCountViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			BarcodeCountView? view = Java.Lang.Object.GetObject<BarcodeCountView> (native_view, JniHandleOwnership.DoNotTransfer);
			Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode? trackedBarcode = Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the returned Brush, which Java
			// owns once the native call returns.
			return JNIEnv.ToLocalJniHandle (__this.BrushForRecognizedBarcode (view!, trackedBarcode!));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for brushForRecognizedBarcode, cached per instance. It stays IntPtr.Zero until
		/// the first managed call looks it up.
		/// </summary>
		IntPtr id_brushForRecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		/// <summary>
		/// Calls the Java implementation and returns its Brush as a managed wrapper.
		/// </summary>
		public unsafe Evsanix.DataCapture.Core.UI.Style.Brush BrushForRecognizedBarcode (BarcodeCountView view, Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode)
		{
			// The lookup runs once per instance. The JNI signature string must match the Java
			// method exactly (two object parameters and a Brush return), or GetMethodID fails.
			if (id_brushForRecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == IntPtr.Zero)
				id_brushForRecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNIEnv.GetMethodID (class_ref, "brushForRecognizedBarcode", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;");
			// One stack slot per Java parameter, filled in the Java parameter order; the buffer is
			// freed automatically when the method returns.
			JValue* __args = stackalloc JValue [2];
			// A null managed argument is sent as IntPtr.Zero, which Java receives as null.
			__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
			// CallObjectMethod returns a local reference. TransferLocalRef gives it to GetObject,
			// which takes charge of releasing it, so the caller must not delete it again.
			return Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.UI.Style.Brush> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_brushForRecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Delegate cache for brushForRecognizedBarcodeNotInList, the same scheme as the
		/// recognized-barcode brush.
		/// </summary>
		static Delegate? cb_brushForRecognizedBarcodeNotInList_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
#pragma warning disable 0169
		/// <summary>
		/// Same native shape (_JniMarshal_PPLL_L) as the other brush callbacks, because all three
		/// take a view and a tracked barcode and return a Brush.
		/// </summary>
		static Delegate GetBrushForRecognizedBarcodeNotInList_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler ()
		{
			if (cb_brushForRecognizedBarcodeNotInList_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == null)
				cb_brushForRecognizedBarcodeNotInList_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_BrushForRecognizedBarcodeNotInList_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_);
			return cb_brushForRecognizedBarcodeNotInList_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		}

		/// <summary>
		/// Entry point from Java for the not-in-list brush. Its argument handles are borrowed, and
		/// the Brush result goes back as a fresh local reference.
		/// </summary>
		static IntPtr n_BrushForRecognizedBarcodeNotInList_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_trackedBarcode)
		{
			IBarcodeCountViewListener __this = GetObject<IBarcodeCountViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			BarcodeCountView? view = Java.Lang.Object.GetObject<BarcodeCountView> (native_view, JniHandleOwnership.DoNotTransfer);
			Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode? trackedBarcode = Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer);
			// The null-forgiving operators only silence compiler warnings; the managed method
			// receives whatever GetObject produced.
			return JNIEnv.ToLocalJniHandle (__this.BrushForRecognizedBarcodeNotInList (view!, trackedBarcode!));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for brushForRecognizedBarcodeNotInList; it is zero until first
		/// use.
		/// </summary>
		IntPtr id_brushForRecognizedBarcodeNotInList_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		/// <summary>
		/// Managed-to-Java call for the not-in-list brush. Apart from the Java method name, it is
		/// laid out the same way as BrushForRecognizedBarcode.
		/// </summary>
		public unsafe Evsanix.DataCapture.Core.UI.Style.Brush BrushForRecognizedBarcodeNotInList (BarcodeCountView view, Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode)
		{
			// The Java method name differs, but the descriptor string is identical to the other
			// two brush lookups, so only the name tells these three apart.
			if (id_brushForRecognizedBarcodeNotInList_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == IntPtr.Zero)
				id_brushForRecognizedBarcodeNotInList_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNIEnv.GetMethodID (class_ref, "brushForRecognizedBarcodeNotInList", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;");
			// Two argument slots, with the view first and the tracked barcode second, as in the
			// Java signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
			// Ownership of the returned local reference passes to the Brush wrapper through
			// TransferLocalRef.
			return Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.UI.Style.Brush> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_brushForRecognizedBarcodeNotInList_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Delegate cache for brushForUnrecognizedBarcode.
		/// </summary>
		static Delegate? cb_brushForUnrecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
#pragma warning disable 0169
		/// <summary>
		/// Created lazily with the same two-reference, reference-returning shape as the other brush
		/// handlers.
		/// </summary>
		static Delegate GetBrushForUnrecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler ()
		{
			if (cb_brushForUnrecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == null)
				cb_brushForUnrecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_BrushForUnrecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_);
			return cb_brushForUnrecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		}

		/// <summary>
		/// Java-to-managed path for the unrecognized-barcode brush. The handles are borrowed, and
		/// the result is returned as a new local reference.
		/// </summary>
		static IntPtr n_BrushForUnrecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_trackedBarcode)
		{
			IBarcodeCountViewListener __this = GetObject<IBarcodeCountViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			BarcodeCountView? view = Java.Lang.Object.GetObject<BarcodeCountView> (native_view, JniHandleOwnership.DoNotTransfer);
			Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode? trackedBarcode = Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BrushForUnrecognizedBarcode (view!, trackedBarcode!));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cached method ID for brushForUnrecognizedBarcode.
		/// </summary>
		IntPtr id_brushForUnrecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		/// <summary>
		/// Managed-to-Java call that asks the Java listener for the brush used on unrecognized
		/// barcodes.
		/// </summary>
		public unsafe Evsanix.DataCapture.Core.UI.Style.Brush BrushForUnrecognizedBarcode (BarcodeCountView view, Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode)
		{
			// The method is looked up once against class_ref, and the ID is kept for later calls
			// on this instance.
			if (id_brushForUnrecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == IntPtr.Zero)
				id_brushForUnrecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNIEnv.GetMethodID (class_ref, "brushForUnrecognizedBarcode", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;");
			// Argument array in Java parameter order; null arguments become JNI null.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
			// The returned local reference is handed to the managed Brush wrapper, which then
			// takes charge of releasing it.
			return Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.UI.Style.Brush> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_brushForUnrecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Delegate cache for onCaptureListCompleted, the only callback here that takes a single
		/// argument.
		/// </summary>
		static Delegate? cb_onCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPL_V describes environment, receiver, one object reference and no return
		/// value.
		/// </summary>
		static Delegate GetOnCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Handler ()
		{
			if (cb_onCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ == null)
				cb_onCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_);
			return cb_onCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_;
		}

		/// <summary>
		/// Java calls this with only the view; the handle is borrowed, so it is not released here.
		/// </summary>
		static void n_OnCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			IBarcodeCountViewListener __this = GetObject<IBarcodeCountViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			BarcodeCountView? view = Java.Lang.Object.GetObject<BarcodeCountView> (native_view, JniHandleOwnership.DoNotTransfer);
			// The callback returns void, so nothing is converted back to Java after the managed
			// call.
			__this.OnCaptureListCompleted (view!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cached method ID for onCaptureListCompleted.
		/// </summary>
		IntPtr id_onCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_;
		/// <summary>
		/// Forwards a capture-list-completed notification from managed code to the Java listener.
		/// </summary>
		public unsafe void OnCaptureListCompleted (BarcodeCountView view)
		{
			// The descriptor names one BarcodeCountView parameter and a void (V) return.
			if (id_onCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ == IntPtr.Zero)
				id_onCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ = JNIEnv.GetMethodID (class_ref, "onCaptureListCompleted", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V");
			// A single slot is enough because the Java method takes only the view.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			// CallVoidMethod returns nothing, so there is no reference to take ownership of.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_, __args);
		}

		/// <summary>
		/// Delegate cache for onFilteredBarcodeTapped.
		/// </summary>
		static Delegate? cb_onFilteredBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
#pragma warning disable 0169
		/// <summary>
		/// Uses the two-reference void shape _JniMarshal_PPLL_V, which all four tap callbacks
		/// share.
		/// </summary>
		static Delegate GetOnFilteredBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler ()
		{
			if (cb_onFilteredBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == null)
				cb_onFilteredBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnFilteredBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_);
			return cb_onFilteredBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		}

		/// <summary>
		/// The second argument is named filteredBarcode, but it still arrives as a TrackedBarcode
		/// handle and is wrapped the same way as in the other tap callbacks.
		/// </summary>
		static void n_OnFilteredBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_filteredBarcode)
		{
			IBarcodeCountViewListener __this = GetObject<IBarcodeCountViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			BarcodeCountView? view = Java.Lang.Object.GetObject<BarcodeCountView> (native_view, JniHandleOwnership.DoNotTransfer);
			Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode? filteredBarcode = Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode> (native_filteredBarcode, JniHandleOwnership.DoNotTransfer);
			// Hands the borrowed view and barcode wrappers to the managed listener; nothing is
			// returned to Java.
			__this.OnFilteredBarcodeTapped (view!, filteredBarcode!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cached method ID for onFilteredBarcodeTapped.
		/// </summary>
		IntPtr id_onFilteredBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		/// <summary>
		/// Forwards a filtered-barcode tap from managed code to the Java listener.
		/// </summary>
		public unsafe void OnFilteredBarcodeTapped (BarcodeCountView view, Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode filteredBarcode)
		{
			// Void-returning descriptor with the same two parameter types as the brush methods.
			if (id_onFilteredBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == IntPtr.Zero)
				id_onFilteredBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNIEnv.GetMethodID (class_ref, "onFilteredBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V");
			// View first, filtered barcode second, matching the Java parameter order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JValue (filteredBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) filteredBarcode).Handle);
			// Calls through the wrapped object's handle, so the call goes to the concrete Java
			// class whose method ID was resolved against class_ref.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFilteredBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_, __args);
		}

		/// <summary>
		/// Delegate cache for onRecognizedBarcodeNotInListTapped.
		/// </summary>
		static Delegate? cb_onRecognizedBarcodeNotInListTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built once, on first request, with the two-reference void shape.
		/// </summary>
		static Delegate GetOnRecognizedBarcodeNotInListTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler ()
		{
			if (cb_onRecognizedBarcodeNotInListTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == null)
				cb_onRecognizedBarcodeNotInListTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnRecognizedBarcodeNotInListTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_);
			return cb_onRecognizedBarcodeNotInListTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		}

		/// <summary>
		/// Java-to-managed tap notification for a recognized barcode that is not in the list. The
		/// handles are borrowed from the JNI caller.
		/// </summary>
		static void n_OnRecognizedBarcodeNotInListTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_trackedBarcode)
		{
			IBarcodeCountViewListener __this = GetObject<IBarcodeCountViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			BarcodeCountView? view = Java.Lang.Object.GetObject<BarcodeCountView> (native_view, JniHandleOwnership.DoNotTransfer);
			Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode? trackedBarcode = Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer);
			__this.OnRecognizedBarcodeNotInListTapped (view!, trackedBarcode!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cached method ID for onRecognizedBarcodeNotInListTapped.
		/// </summary>
		IntPtr id_onRecognizedBarcodeNotInListTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		/// <summary>
		/// Managed-to-Java forwarding of a tap on a recognized barcode that is not in the list.
		/// </summary>
		public unsafe void OnRecognizedBarcodeNotInListTapped (BarcodeCountView view, Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode)
		{
			// The lookup happens only while the cached ID is still zero, so repeated taps reuse
			// the same method ID.
			if (id_onRecognizedBarcodeNotInListTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == IntPtr.Zero)
				id_onRecognizedBarcodeNotInListTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNIEnv.GetMethodID (class_ref, "onRecognizedBarcodeNotInListTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V");
			// Two slots: the view, then the tracked barcode.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
			// A void call; any value the Java side produces is not passed back.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRecognizedBarcodeNotInListTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_, __args);
		}

		/// <summary>
		/// Delegate cache for onRecognizedBarcodeTapped.
		/// </summary>
		static Delegate? cb_onRecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
#pragma warning disable 0169
		/// <summary>
		/// Created lazily and shared by all instances through the static field.
		/// </summary>
		static Delegate GetOnRecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler ()
		{
			if (cb_onRecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == null)
				cb_onRecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnRecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_);
			return cb_onRecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		}

		/// <summary>
		/// Java-to-managed tap notification for a recognized barcode, with borrowed argument
		/// handles.
		/// </summary>
		static void n_OnRecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_trackedBarcode)
		{
			IBarcodeCountViewListener __this = GetObject<IBarcodeCountViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			BarcodeCountView? view = Java.Lang.Object.GetObject<BarcodeCountView> (native_view, JniHandleOwnership.DoNotTransfer);
			Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode? trackedBarcode = Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer);
			__this.OnRecognizedBarcodeTapped (view!, trackedBarcode!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cached method ID for onRecognizedBarcodeTapped.
		/// </summary>
		IntPtr id_onRecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		/// <summary>
		/// Forwards a tap on a recognized barcode from managed code to the Java listener.
		/// </summary>
		public unsafe void OnRecognizedBarcodeTapped (BarcodeCountView view, Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode)
		{
			// Resolved against the object's concrete class the first time this instance makes the
			// call.
			if (id_onRecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == IntPtr.Zero)
				id_onRecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNIEnv.GetMethodID (class_ref, "onRecognizedBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V");
			// Arguments in Java order; null managed references are sent as IntPtr.Zero.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
			// Dispatches on the wrapped object's handle with the cached method ID.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_, __args);
		}

		/// <summary>
		/// Delegate cache for onUnrecognizedBarcodeTapped, the last of the four tap callbacks.
		/// </summary>
		static Delegate? cb_onUnrecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy creation and two-reference void shape as the other tap handlers.
		/// </summary>
		static Delegate GetOnUnrecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler ()
		{
			if (cb_onUnrecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == null)
				cb_onUnrecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnUnrecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_);
			return cb_onUnrecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		}

		/// <summary>
		/// Java-to-managed tap notification for an unrecognized barcode; the view and barcode
		/// handles are only borrowed.
		/// </summary>
		static void n_OnUnrecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_trackedBarcode)
		{
			IBarcodeCountViewListener __this = GetObject<IBarcodeCountViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			BarcodeCountView? view = Java.Lang.Object.GetObject<BarcodeCountView> (native_view, JniHandleOwnership.DoNotTransfer);
			Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode? trackedBarcode = Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer);
			__this.OnUnrecognizedBarcodeTapped (view!, trackedBarcode!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cached method ID for onUnrecognizedBarcodeTapped.
		/// </summary>
		IntPtr id_onUnrecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		/// <summary>
		/// Forwards a tap on an unrecognized barcode from managed code to the Java listener.
		/// </summary>
		public unsafe void OnUnrecognizedBarcodeTapped (BarcodeCountView view, Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode)
		{
			// Looked up once per instance, with a void descriptor and the view and tracked-barcode
			// parameter types.
			if (id_onUnrecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == IntPtr.Zero)
				id_onUnrecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNIEnv.GetMethodID (class_ref, "onUnrecognizedBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V");
			// Two argument slots, allocated on the stack for just this call.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
			// Void JNI call through the wrapped handle; no result is converted.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onUnrecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_, __args);
		}

		/// <summary>
		/// Static descriptor built from the Java interface's JNI name and this invoker type. It
		/// supplies JniPeerType for java_class_ref and ManagedPeerType for ThresholdType, and the
		/// JniPeerMembers property returns it for every instance.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener", typeof (IBarcodeCountViewListenerInvoker));
	}
}
