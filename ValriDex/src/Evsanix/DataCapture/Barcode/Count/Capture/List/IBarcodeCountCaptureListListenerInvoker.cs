/*
 * Wraps a Java object that implements the capture-list listener interface so managed code can call
 * it, and provides static entry points through which Java reaches managed listeners. Construction
 * first checks that the handle is an instance of the interface, then keeps a global reference to
 * the object's runtime class, which Dispose releases. Each outgoing call looks up its JNI method
 * ID against that class on first use, packs the list and session handles, and calls a void Java
 * method. Each incoming n_ method turns the raw handles back into managed objects and forwards
 * them to the interface method, using a delegate that the matching Get…Handler method builds once
 * and caches.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Count.Capture.List
{
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureListListener", DoNotGenerateAcw = true)]
    internal class IBarcodeCountCaptureListListenerInvoker : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Count.Capture.List.IBarcodeCountCaptureListListener {
    		/// <summary>
    		/// Handle of the interface class itself, resolved through _members. Validate tests
    		/// against it, unlike class_ref, which holds the wrapped object's concrete class.
    		/// </summary>
    		static IntPtr java_class_ref {
    			get {
    				return _members.JniPeerType.PeerReference.Handle;
    			}
    		}

    		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
    		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
    			// Returns the single static member table, so every instance shares one set of
    			// cached JNI lookups keyed by the interface name.
    			get { return _members; }
    		}

    		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
    		protected override IntPtr ThresholdClass {
    			// Uses the per-instance class_ref (the object's runtime class) rather than the
    			// interface class.
    			get { return class_ref; }
    		}

    		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
    		protected override global::System.Type ThresholdType {
    			get { return _members.ManagedPeerType; }
    		}

    		/// <summary>
    		/// Global reference owned by this instance. It is set in the constructor, used for
    		/// every method ID lookup, and reset to IntPtr.Zero by Dispose.
    		/// </summary>
    		IntPtr class_ref;

    		/// <summary>
    		/// Gets or creates the managed wrapper for a Java handle. transfer decides whether the
    		/// caller's reference is consumed or only borrowed.
    		/// </summary>
    		public static global::Evsanix.DataCapture.Barcode.Count.Capture.List.IBarcodeCountCaptureListListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
    		{
    			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.Capture.List.IBarcodeCountCaptureListListener> (handle, transfer);
    		}

    		/// <summary>
    		/// Runs inside the constructor's base-call argument, so a handle of the wrong class
    		/// throws before any wrapper exists. For example, a handle to a plain java.lang.Object
    		/// fails with InvalidCastException, and the message names that actual class.
    		/// </summary>
    		static IntPtr Validate (IntPtr handle)
    		{
    			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
    				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
    						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.count.capture.list.BarcodeCountCaptureListListener"));
    			return handle;
    		}

    		/// <summary>
    		/// The zero check and the reset make a second Dispose skip DeleteGlobalRef instead of
    		/// deleting the same reference twice. The base class is disposed last.
    		/// </summary>
    		protected override void Dispose (bool disposing)
    		{
    			if (this.class_ref != IntPtr.Zero)
    				Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
    			this.class_ref = IntPtr.Zero;
    			base.Dispose (disposing);
    		}

    		/// <summary>
    		/// Promotes the class to a global reference so it outlives the current JNI frame. The
    		/// local reference is deleted right away so it doesn't take up a local-reference slot.
    		/// </summary>
    		public IBarcodeCountCaptureListListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
    		{
    			IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
    			class_ref = Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
    			Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
    		}


    #region delegates

    #pragma warning disable CS0414 // remove unused fields

    	/// <summary>
    	/// Static cache shared by all instances. It stays null until the handler is first
    	/// requested, then holds the one delegate Java calls for onCaptureListCompleted.
    	/// </summary>
    	static Delegate? cb_onCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureListSession_;

    	/// <summary>
    	/// Per-instance method ID. It stays IntPtr.Zero until the first outgoing call, because it
    	/// is resolved against this instance's class_ref.
    	/// </summary>
    	IntPtr id_onCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureListSession_;

    	/// <summary>
    	/// Wraps the n_ method with JNINativeWrapper.CreateDelegate under the _JniMarshal_PPLL_V
    	/// shape (JNI env, this, two object references, void return). It creates the delegate on
    	/// the first request and returns the cached one after that.
    	/// </summary>
    	static Delegate GetOnCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureListSession_Handler ()
    	{
    		if (cb_onCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureListSession_ == null)
    			cb_onCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureListSession_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureListSession_);
    		return cb_onCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureListSession_;
    	}

    	/// <summary>
    	/// Java calls this entry point. DoNotTransfer is used because all three references belong
    	/// to the calling Java frame and must not be released here. The ! operators only silence
    	/// nullability warnings, so a null list or session from Java reaches the listener as null.
    	/// </summary>
    	static void n_OnCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureListSession_ (IntPtr jnienv, IntPtr native__this, IntPtr native_list, IntPtr native_session)
    	{
    		global::Evsanix.DataCapture.Barcode.Count.Capture.List.IBarcodeCountCaptureListListener __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.Capture.List.IBarcodeCountCaptureListListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
    		global::Evsanix.DataCapture.Barcode.Count.Capture.List.BarcodeCountCaptureList? list = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.Capture.List.BarcodeCountCaptureList> (native_list, JniHandleOwnership.DoNotTransfer);
    		global::Evsanix.DataCapture.Barcode.Count.Capture.List.BarcodeCountCaptureListSession? session = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.Capture.List.BarcodeCountCaptureListSession> (native_session, JniHandleOwnership.DoNotTransfer);
    		__this.OnCaptureListCompleted (list!, session!);
    	}

    	/// <summary>
    	/// Calls the Java object's onCaptureListCompleted. The method ID is looked up once by name
    	/// and full JNI signature, then reused on later calls from the same instance.
    	/// </summary>
    	public unsafe void OnCaptureListCompleted (global::Evsanix.DataCapture.Barcode.Count.Capture.List.BarcodeCountCaptureList list, global::Evsanix.DataCapture.Barcode.Count.Capture.List.BarcodeCountCaptureListSession session)
    	{
    		if (id_onCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureListSession_ == IntPtr.Zero)
    			id_onCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureListSession_ = JNIEnv.GetMethodID (class_ref, "onCaptureListCompleted", "(Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureList;Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureListSession;)V");
    		// The argument array lives on the stack for the duration of the call, so no heap
    		// allocation or pinning is needed.
    		JValue* __args = stackalloc JValue [2];
    		// A null managed argument becomes IntPtr.Zero, which Java receives as null.
    		__args [0] = new JValue (list == null ? IntPtr.Zero : ((global::Java.Lang.Object) list).Handle);
    		__args [1] = new JValue (session == null ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
    		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureListSession_, __args);
    	}

    #pragma warning restore CS0414

    #pragma warning disable CS0414 // remove unused fields

    	/// <summary>
    	/// Cached delegate for onCaptureListSessionUpdated, filled on the first request and shared
    	/// by all instances.
    	/// </summary>
    	static Delegate? cb_onCaptureListSessionUpdated_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureListSession_;

    	/// <summary>
    	/// Method ID for onCaptureListSessionUpdated. It is zero until this instance first sends
    	/// that callback.
    	/// </summary>
    	IntPtr id_onCaptureListSessionUpdated_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureListSession_;

    	/// <summary>
    	/// Follows the completed handler's pattern, but binds the session-updated entry point; the
    	/// marshal shape is again env, this, two objects, void.
    	/// </summary>
    	static Delegate GetOnCaptureListSessionUpdated_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureListSession_Handler ()
    	{
    		if (cb_onCaptureListSessionUpdated_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureListSession_ == null)
    			cb_onCaptureListSessionUpdated_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureListSession_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnCaptureListSessionUpdated_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureListSession_);
    		return cb_onCaptureListSessionUpdated_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureListSession_;
    	}

    	/// <summary>
    	/// Converts the borrowed handles for the list and session and forwards them to the managed
    	/// listener's OnCaptureListSessionUpdated.
    	/// </summary>
    	static void n_OnCaptureListSessionUpdated_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureListSession_ (IntPtr jnienv, IntPtr native__this, IntPtr native_list, IntPtr native_session)
    	{
    		global::Evsanix.DataCapture.Barcode.Count.Capture.List.IBarcodeCountCaptureListListener __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.Capture.List.IBarcodeCountCaptureListListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
    		global::Evsanix.DataCapture.Barcode.Count.Capture.List.BarcodeCountCaptureList? list = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.Capture.List.BarcodeCountCaptureList> (native_list, JniHandleOwnership.DoNotTransfer);
    		global::Evsanix.DataCapture.Barcode.Count.Capture.List.BarcodeCountCaptureListSession? session = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.Capture.List.BarcodeCountCaptureListSession> (native_session, JniHandleOwnership.DoNotTransfer);
    		__this.OnCaptureListSessionUpdated (list!, session!);
    	}

    	/// <summary>
    	/// Calls Java onCaptureListSessionUpdated with the list and session, each sent as its
    	/// handle or as zero when null.
    	/// </summary>
    	public unsafe void OnCaptureListSessionUpdated (global::Evsanix.DataCapture.Barcode.Count.Capture.List.BarcodeCountCaptureList list, global::Evsanix.DataCapture.Barcode.Count.Capture.List.BarcodeCountCaptureListSession session)
    	{
    		if (id_onCaptureListSessionUpdated_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureListSession_ == IntPtr.Zero)
    			id_onCaptureListSessionUpdated_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureListSession_ = JNIEnv.GetMethodID (class_ref, "onCaptureListSessionUpdated", "(Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureList;Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureListSession;)V");
    		JValue* __args = stackalloc JValue [2];
    		__args [0] = new JValue (list == null ? IntPtr.Zero : ((global::Java.Lang.Object) list).Handle);
    		__args [1] = new JValue (session == null ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
    		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCaptureListSessionUpdated_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureListSession_, __args);
    	}

    #pragma warning restore CS0414

    #pragma warning disable CS0414 // remove unused fields

    	/// <summary>
    	/// Cached delegate for onObservationStarted, which takes only the list.
    	/// </summary>
    	static Delegate? cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_;

    	/// <summary>
    	/// Method ID for onObservationStarted, resolved on first use against class_ref.
    	/// </summary>
    	IntPtr id_onObservationStarted_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_;

    	/// <summary>
    	/// Uses _JniMarshal_PPL_V, the one-object-argument shape, because this callback carries no
    	/// session.
    	/// </summary>
    	static Delegate GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Handler ()
    	{
    		if (cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_ == null)
    			cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_);
    		return cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_;
    	}

    	/// <summary>
    	/// Converts the borrowed list handle and passes it to the managed OnObservationStarted; a
    	/// null Java list arrives as null.
    	/// </summary>
    	static void n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_list)
    	{
    		global::Evsanix.DataCapture.Barcode.Count.Capture.List.IBarcodeCountCaptureListListener __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.Capture.List.IBarcodeCountCaptureListListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
    		global::Evsanix.DataCapture.Barcode.Count.Capture.List.BarcodeCountCaptureList? list = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.Capture.List.BarcodeCountCaptureList> (native_list, JniHandleOwnership.DoNotTransfer);
    		__this.OnObservationStarted (list!);
    	}

    	/// <summary>
    	/// Only one JValue slot is needed, since the Java signature takes just the list.
    	/// </summary>
    	public unsafe void OnObservationStarted (global::Evsanix.DataCapture.Barcode.Count.Capture.List.BarcodeCountCaptureList list)
    	{
    		if (id_onObservationStarted_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_ == IntPtr.Zero)
    			id_onObservationStarted_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_ = JNIEnv.GetMethodID (class_ref, "onObservationStarted", "(Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureList;)V");
    		JValue* __args = stackalloc JValue [1];
    		__args [0] = new JValue (list == null ? IntPtr.Zero : ((global::Java.Lang.Object) list).Handle);
    		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onObservationStarted_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_, __args);
    	}

    #pragma warning restore CS0414

    #pragma warning disable CS0414 // remove unused fields

    	/// <summary>
    	/// Cached delegate for onObservationStopped, shared by all instances.
    	/// </summary>
    	static Delegate? cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_;

    	/// <summary>
    	/// Method ID for onObservationStopped, zero until the first call from this instance.
    	/// </summary>
    	IntPtr id_onObservationStopped_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_;

    	/// <summary>
    	/// Builds the one-argument delegate for the observation-stopped entry point on first
    	/// request.
    	/// </summary>
    	static Delegate GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_Handler ()
    	{
    		if (cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_ == null)
    			cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_);
    		return cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_;
    	}

    	/// <summary>
    	/// Forwards a Java onObservationStopped call to the managed listener with the converted
    	/// list.
    	/// </summary>
    	static void n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_list)
    	{
    		global::Evsanix.DataCapture.Barcode.Count.Capture.List.IBarcodeCountCaptureListListener __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.Capture.List.IBarcodeCountCaptureListListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
    		global::Evsanix.DataCapture.Barcode.Count.Capture.List.BarcodeCountCaptureList? list = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.Capture.List.BarcodeCountCaptureList> (native_list, JniHandleOwnership.DoNotTransfer);
    		__this.OnObservationStopped (list!);
    	}

    	/// <summary>
    	/// Calls Java onObservationStopped, passing the list handle or zero.
    	/// </summary>
    	public unsafe void OnObservationStopped (global::Evsanix.DataCapture.Barcode.Count.Capture.List.BarcodeCountCaptureList list)
    	{
    		if (id_onObservationStopped_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_ == IntPtr.Zero)
    			id_onObservationStopped_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_ = JNIEnv.GetMethodID (class_ref, "onObservationStopped", "(Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureList;)V");
    		JValue* __args = stackalloc JValue [1];
    		__args [0] = new JValue (list == null ? IntPtr.Zero : ((global::Java.Lang.Object) list).Handle);
    		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onObservationStopped_Lcom_evsanix_datacapture_barcode_count_capture_list_BarcodeCountCaptureList_, __args);
    	}

    #pragma warning restore CS0414

    #endregion

    	/// <summary>
    	/// Static table keyed by the Java interface name and this type. It is created at type
    	/// initialization, before any instance, because java_class_ref and Validate depend on it.
    	/// </summary>
    	static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureListListener", typeof (IBarcodeCountCaptureListListenerInvoker));

    	}
}
