/*
 * Bridges a Java barcode-feedback API into managed code through JNI. An invoker wraps any Java
 * object that implements the feedback delegate interface, so managed code can ask it for the
 * feedback for a Barcode. A static callback lets Java put the same question to a managed
 * implementation. The abstract SparkScanBarcodeFeedbackInternal wraps the Java feedback class, and
 * its sealed nested Error and Success wrappers create new Java instances in their constructors and
 * read values back through nonvirtual Java getters. Each type keeps its own static JniPeerMembers
 * tied to its Java class name, and each Java object reference returned here is handed to a managed
 * wrapper that takes over the local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Spark.Feedback {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.feedback']/interface[@name='SparkScanFeedbackDelegate']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/spark/feedback/SparkScanFeedbackDelegate", DoNotGenerateAcw=true)]
	internal class ISparkScanFeedbackDelegateInternalInvoker : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Spark.Feedback.ISparkScanFeedbackDelegateInternal {
		/// <summary>
		/// Peer-member table bound to the Java interface name. It resolves the interface class that
		/// Validate checks against, and it reports this invoker as the managed peer type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/feedback/SparkScanFeedbackDelegate", typeof (ISparkScanFeedbackDelegateInternalInvoker));

		/// <summary>
		/// Handle of the Java interface class itself, not of the wrapped object's class. Only the
		/// instance check in Validate uses it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object. It is made in the
		/// constructor and released in Dispose. The method ID lookup in GetFeedbackForBarcode uses
		/// it, so it must stay valid for as long as the invoker is in use.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is consistent with Java.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is consistent with Java.")]
		protected override IntPtr ThresholdClass {
			// Reports the concrete Java class of the wrapped object, not the interface, as this
			// wrapper's threshold class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is consistent with Java.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is consistent with Java.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public static global::Evsanix.DataCapture.Barcode.Spark.Feedback.ISparkScanFeedbackDelegateInternal GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			// Finds or creates the managed wrapper for handle. transfer says whether that wrapper
			// takes over the JNI reference (TransferLocalRef) or leaves it with the caller
			// (DoNotTransfer).
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.Feedback.ISparkScanFeedbackDelegateInternal> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs inside the base constructor call, so a handle whose Java object does
			// not implement the interface is rejected before any wrapper is bound to it. The
			// exception message names the object's actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.spark.feedback.SparkScanFeedbackDelegate"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the global class reference, then zeroes the field so a later Dispose call
			// skips the delete. Base disposal then deals with the object's own handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is consistent with Java.")]
		public ISparkScanFeedbackDelegateInternalInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Handle is already set by the base constructor here. The local class reference is
			// promoted to a global one so it outlives the current JNI frame, and the local one is
			// then deleted so it does not sit in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed callback. It is built on first request and kept
		/// in this static field, so the same delegate stays reachable while Java may call it.
		/// </summary>
		static Delegate cb_getFeedbackForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_;
		static Delegate GetGetFeedbackForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_Handler ()
		{
			// The delegate is created only while the field is still null.
			// JNINativeWrapper.CreateDelegate wraps the static n_ method below so that method can
			// serve as the native implementation.
			if (cb_getFeedbackForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_ == null)
				cb_getFeedbackForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L)n_GetFeedbackForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_);
			return cb_getFeedbackForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_;
		}

		/// <summary>
		/// Entry point when Java calls getFeedbackForBarcode on an object backed by a managed
		/// implementation. It resolves the managed object for native__this and a wrapper for
		/// native_barcode, both with DoNotTransfer because those references belong to the incoming
		/// JNI call. It then asks the managed implementation for its feedback and returns that
		/// result to Java as a new local JNI reference.
		/// </summary>
		static IntPtr n_GetFeedbackForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcode)
		{
			global::Evsanix.DataCapture.Barcode.Spark.Feedback.ISparkScanFeedbackDelegateInternal __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.Feedback.ISparkScanFeedbackDelegateInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Data.Barcode barcode = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Barcode> (native_barcode, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetFeedbackForBarcode (barcode));
		}

		/// <summary>
		/// Method ID for getFeedbackForBarcode. It stays zero until the first call, then is looked
		/// up once per invoker against class_ref.
		/// </summary>
		IntPtr id_getFeedbackForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is consistent with Java.")]
		public unsafe global::Evsanix.DataCapture.Barcode.Spark.Feedback.SparkScanBarcodeFeedbackInternal GetFeedbackForBarcode (global::Evsanix.DataCapture.Barcode.Data.Barcode barcode)
		{
			// The lookup uses the wrapped object's own class, so the ID matches that class's
			// implementation. The JNI signature takes a Barcode and returns a
			// SparkScanBarcodeFeedback.
			if (id_getFeedbackForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_ == IntPtr.Zero)
				id_getFeedbackForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_ = JNIEnv.GetMethodID (class_ref, "getFeedbackForBarcode", "(Lcom/evsanix/datacapture/barcode/data/Barcode;)Lcom/evsanix/datacapture/barcode/spark/feedback/SparkScanBarcodeFeedback;");
			// One-slot argument array on the stack. A null barcode is passed as a zero handle,
			// which Java receives as null.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (barcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcode).Handle);
			// CallObjectMethod dispatches to the Java object's implementation. The returned local
			// reference goes to the wrapper with TransferLocalRef, so the caller does not release
			// it. The trailing ! only silences the nullable warning and does not check the result.
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.Feedback.SparkScanBarcodeFeedbackInternal> (JNIEnv.CallObjectMethod (Handle, id_getFeedbackForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_, __args), JniHandleOwnership.TransferLocalRef)!;
		}
	}
	/// <summary>
	/// Abstract managed wrapper for the Java SparkScanBarcodeFeedback class. The nested Success and
	/// Error classes and the invoker further down all derive from it.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/spark/feedback/SparkScanBarcodeFeedback", DoNotGenerateAcw=true)]
	internal abstract class SparkScanBarcodeFeedbackInternal : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java SparkScanBarcodeFeedback class, resolved through _members. The nested
		/// classes hide this with a class_ref for their own Java classes.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is consistent with Java.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is consistent with Java.")]
		protected override IntPtr ThresholdClass {
			// Reports this Java class and this managed type as the level at which members called
			// through _members are bound.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is consistent with Java.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer decides whether the wrapper takes over
		/// javaReference. The nested wrappers and the invoker chain to this constructor.
		/// </summary>
		protected SparkScanBarcodeFeedbackInternal (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe SparkScanBarcodeFeedbackInternal (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means the wrapper already has a Java object bound to it, so
			// no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// Creation runs in order: StartCreateInstance creates the Java object for this
			// wrapper's runtime type, SetHandle binds the wrapper to it and takes over the local
			// reference, and FinishCreateInstance completes the constructor call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Kotlin marker argument is passed as its handle, or as Java null when the
				// managed argument is null.
				__args [0] = new JniArgumentValue (((object) _constructor_marker) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				// Keeps the marker wrapper reachable until the JNI calls that used its handle have
				// returned.
				global::System.GC.KeepAlive (_constructor_marker);
			}
		}

		/// <summary>
		/// Static peer table for SparkScanBarcodeFeedback. Although it appears after the
		/// constructors, it is initialised before they use it, because static field initialisers
		/// run before any static member is accessed.
		/// </summary>
		private static  readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/feedback/SparkScanBarcodeFeedback", typeof (SparkScanBarcodeFeedbackInternal));
		// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.feedback']/class[@name='SparkScanBarcodeFeedback.Error']"
		[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/spark/feedback/SparkScanBarcodeFeedback$Error", DoNotGenerateAcw=true)]
		internal sealed class Error : global::Evsanix.DataCapture.Barcode.Spark.Feedback.SparkScanBarcodeFeedbackInternal {
			/// <summary>
			/// Handle of the Java nested class SparkScanBarcodeFeedback$Error. The new modifier
			/// hides the parent's class_ref, so Error.class_ref resolves this class. Error carries
			/// a message, a resume delay, a colour int, and an optional brush and feedback.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is consistent with Java.")]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is consistent with Java.")]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is consistent with Java.")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Error object without creating one.
			/// </summary>
			internal Error (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Shortest Error overload, which passes only message and resumeCapturingDelay to the
			/// two-argument Java constructor.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/evsanix/datacapture/core/time/TimeInterval;)V", "")]
			public unsafe Error (string message, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval resumeCapturingDelay)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// The message becomes a Java string local reference that is needed only for the
				// constructor call. The finally block deletes it whether construction succeeds or
				// throws.
				IntPtr native_message = JNIEnv.NewString (message);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_message);
					// resumeCapturingDelay is passed as its handle, or as Java null when the
					// managed value is null.
					__args [1] = new JniArgumentValue (((object) resumeCapturingDelay) == null ? IntPtr.Zero : ((global::Java.Lang.Object) resumeCapturingDelay).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/evsanix/datacapture/core/time/TimeInterval;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/evsanix/datacapture/core/time/TimeInterval;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_message);
					// Keeps the delay wrapper reachable until the JNI calls have used its handle.
					global::System.GC.KeepAlive (resumeCapturingDelay);
				}
			}

			/// <summary>
			/// Same steps as the two-argument overload, plus visualFeedbackColor, which is passed
			/// unchanged as a Java int.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/evsanix/datacapture/core/time/TimeInterval;I)V", "")]
			public unsafe Error (string message, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval resumeCapturingDelay, int visualFeedbackColor)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_message = JNIEnv.NewString (message);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_message);
					__args [1] = new JniArgumentValue (((object) resumeCapturingDelay) == null ? IntPtr.Zero : ((global::Java.Lang.Object) resumeCapturingDelay).Handle);
					__args [2] = new JniArgumentValue (visualFeedbackColor);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/evsanix/datacapture/core/time/TimeInterval;I)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/evsanix/datacapture/core/time/TimeInterval;I)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_message);
					global::System.GC.KeepAlive (resumeCapturingDelay);
				}
			}

			/// <summary>
			/// Adds an optional brush. Here message and brush are declared nullable, unlike the
			/// shorter overloads, and a null brush reaches Java as null.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/evsanix/datacapture/core/time/TimeInterval;ILcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
			public unsafe Error (string? message, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval resumeCapturingDelay, int visualFeedbackColor, global::Evsanix.DataCapture.Core.UI.Style.Brush? brush)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_message = JNIEnv.NewString (message);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (native_message);
					__args [1] = new JniArgumentValue (((object) resumeCapturingDelay) == null ? IntPtr.Zero : ((global::Java.Lang.Object) resumeCapturingDelay).Handle);
					__args [2] = new JniArgumentValue (visualFeedbackColor);
					// Each reference argument is either its handle or a zero handle. The int in
					// slot 2 is copied by value and needs no such check.
					__args [3] = new JniArgumentValue (((object) brush) == null ? IntPtr.Zero : ((global::Java.Lang.Object) brush).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/evsanix/datacapture/core/time/TimeInterval;ILcom/evsanix/datacapture/core/ui/style/Brush;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/evsanix/datacapture/core/time/TimeInterval;ILcom/evsanix/datacapture/core/ui/style/Brush;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_message);
					global::System.GC.KeepAlive (resumeCapturingDelay);
					// Every reference-type argument stays reachable until the JNI calls return.
					// The int needs no such care.
					global::System.GC.KeepAlive (brush);
				}
			}

			/// <summary>
			/// Fullest overload, which also takes an optional Feedback. All five values go to the
			/// Java constructor in the order of its JNI signature.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/evsanix/datacapture/core/time/TimeInterval;ILcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", "")]
			public unsafe Error (string? message, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval resumeCapturingDelay, int visualFeedbackColor, global::Evsanix.DataCapture.Core.UI.Style.Brush? brush, global::Evsanix.DataCapture.Core.Common.Feedback.Feedback? feedback)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_message = JNIEnv.NewString (message);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [5];
					__args [0] = new JniArgumentValue (native_message);
					__args [1] = new JniArgumentValue (((object) resumeCapturingDelay) == null ? IntPtr.Zero : ((global::Java.Lang.Object) resumeCapturingDelay).Handle);
					__args [2] = new JniArgumentValue (visualFeedbackColor);
					__args [3] = new JniArgumentValue (((object) brush) == null ? IntPtr.Zero : ((global::Java.Lang.Object) brush).Handle);
					__args [4] = new JniArgumentValue (((object) feedback) == null ? IntPtr.Zero : ((global::Java.Lang.Object) feedback).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/evsanix/datacapture/core/time/TimeInterval;ILcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/evsanix/datacapture/core/time/TimeInterval;ILcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_message);
					global::System.GC.KeepAlive (resumeCapturingDelay);
					global::System.GC.KeepAlive (brush);
					global::System.GC.KeepAlive (feedback);
				}
			}

			/// <summary>
			/// Peer table for the Java Error class. The constructors and every property getter of
			/// Error resolve their methods through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/feedback/SparkScanBarcodeFeedback$Error", typeof (global::Evsanix.DataCapture.Barcode.Spark.Feedback.SparkScanBarcodeFeedbackInternal.Error));
			public unsafe global::Evsanix.DataCapture.Core.UI.Style.Brush? Brush {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.feedback']/class[@name='SparkScanBarcodeFeedback.Error']/method[@name='getBrush' and count(parameter)=0]"
				[Register ("getBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
				get {
					// The __id string joins the Java method name and its JNI signature so the
					// method can be found on the Error class. Each read crosses into Java again,
					// because nothing is cached on the managed side.
					const string __id = "getBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;";
					// Called nonvirtually, so the Error class's own getBrush runs. No arguments
					// are passed, hence null.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to the wrapper, so
					// repeated reads do not pile up local references. The result may be null.
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Brush> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			public unsafe global::Evsanix.DataCapture.Core.Common.Feedback.Feedback? Feedback {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.feedback']/class[@name='SparkScanBarcodeFeedback.Error']/method[@name='getFeedback' and count(parameter)=0]"
				[Register ("getFeedback", "()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", "")]
				get {
					// Same read pattern as Brush, for the optional Feedback held by this Error.
					const string __id = "getFeedback.()Lcom/evsanix/datacapture/core/common/feedback/Feedback;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Feedback.Feedback> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			public unsafe string? Message {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.feedback']/class[@name='SparkScanBarcodeFeedback.Error']/method[@name='getMessage' and count(parameter)=0]"
				[Register ("getMessage", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getMessage.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Converts the returned Java string to a managed string and releases the local
					// reference. The property is declared nullable.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval ResumeCapturingDelay {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.feedback']/class[@name='SparkScanBarcodeFeedback.Error']/method[@name='getResumeCapturingDelay' and count(parameter)=0]"
				[Register ("getResumeCapturingDelay", "()Lcom/evsanix/datacapture/core/time/TimeInterval;", "")]
				get {
					const string __id = "getResumeCapturingDelay.()Lcom/evsanix/datacapture/core/time/TimeInterval;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// The property is declared non-nullable, but the wrapper result is returned as
					// GetObject produces it, with no extra check.
					return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			public unsafe int VisualFeedbackColor {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.feedback']/class[@name='SparkScanBarcodeFeedback.Error']/method[@name='getVisualFeedbackColor' and count(parameter)=0]"
				[Register ("getVisualFeedbackColor", "()I", "")]
				get {
					const string __id = "getVisualFeedbackColor.()I";
					// The result is a primitive, so there is no handle to wrap or release.
					return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.feedback']/class[@name='SparkScanBarcodeFeedback.Success']"
		[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/spark/feedback/SparkScanBarcodeFeedback$Success", DoNotGenerateAcw=true)]
		internal sealed class Success : global::Evsanix.DataCapture.Barcode.Spark.Feedback.SparkScanBarcodeFeedbackInternal {
			/// <summary>
			/// Handle of the Java nested class SparkScanBarcodeFeedback$Success, hiding the
			/// parent's class_ref. Success carries a colour int and an optional brush and feedback,
			/// but no message or delay.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is consistent with Java.")]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is consistent with Java.")]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is consistent with Java.")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Success object without creating one.
			/// </summary>
			internal Success (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Success ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// The Java constructor takes no arguments, so a null argument pointer is passed to
				// both steps.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			[global::Android.Runtime.Register (".ctor", "(I)V", "")]
			public unsafe Success (int visualFeedbackColor)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Only a primitive argument is passed, so no try/finally or KeepAlive is needed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (visualFeedbackColor);
				var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.feedback']/class[@name='SparkScanBarcodeFeedback.Success']/method[@name='<init>' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.evsanix.datacapture.core.ui.style.Brush']]"
			[Register (".ctor", "(ILcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
			public unsafe Success (int visualFeedbackColor, global::Evsanix.DataCapture.Core.UI.Style.Brush? brush)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// brush may be null and is then passed to Java as null. The finally block keeps it
				// reachable until construction ends.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (visualFeedbackColor);
					__args [1] = new JniArgumentValue (((object) brush) == null ? IntPtr.Zero : ((global::Java.Lang.Object) brush).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(ILcom/evsanix/datacapture/core/ui/style/Brush;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(ILcom/evsanix/datacapture/core/ui/style/Brush;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (brush);
				}
			}

			/// <summary>
			/// Adds an optional Feedback after the brush, in the order of the Java signature.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(ILcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", "")]
			public unsafe Success (int visualFeedbackColor, global::Evsanix.DataCapture.Core.UI.Style.Brush? brush, global::Evsanix.DataCapture.Core.Common.Feedback.Feedback? feedback)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (visualFeedbackColor);
					__args [1] = new JniArgumentValue (((object) brush) == null ? IntPtr.Zero : ((global::Java.Lang.Object) brush).Handle);
					__args [2] = new JniArgumentValue (((object) feedback) == null ? IntPtr.Zero : ((global::Java.Lang.Object) feedback).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(ILcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(ILcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", this, __args);
				} finally {
					// Both reference arguments stay reachable until the JNI calls return, even if
					// construction throws.
					global::System.GC.KeepAlive (brush);
					global::System.GC.KeepAlive (feedback);
				}
			}

			/// <summary>
			/// Peer table for the Java Success class, used by the constructors and getters of
			/// Success.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/feedback/SparkScanBarcodeFeedback$Success", typeof (global::Evsanix.DataCapture.Barcode.Spark.Feedback.SparkScanBarcodeFeedbackInternal.Success));

			public unsafe global::Evsanix.DataCapture.Core.UI.Style.Brush? Brush {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.feedback']/class[@name='SparkScanBarcodeFeedback.Success']/method[@name='getBrush' and count(parameter)=0]"
				[Register ("getBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
				get {
					// Same read pattern as Error.Brush, but bound to the Success class. The result
					// may be null.
					const string __id = "getBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Brush> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			public unsafe global::Evsanix.DataCapture.Core.Common.Feedback.Feedback? Feedback {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.feedback']/class[@name='SparkScanBarcodeFeedback.Success']/method[@name='getFeedback' and count(parameter)=0]"
				[Register ("getFeedback", "()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", "")]
				get {
					// Reads the optional Feedback nonvirtually from the Success class, and the
					// wrapper takes over the returned local reference.
					const string __id = "getFeedback.()Lcom/evsanix/datacapture/core/common/feedback/Feedback;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Feedback.Feedback> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			public unsafe int VisualFeedbackColor {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.feedback']/class[@name='SparkScanBarcodeFeedback.Success']/method[@name='getVisualFeedbackColor' and count(parameter)=0]"
				[Register ("getVisualFeedbackColor", "()I", "")]
				get {
					const string __id = "getVisualFeedbackColor.()I";
					// Primitive int result read straight from the Success class's getter, with no
					// handle involved.
					return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				}
			}

		}

	}

	/// <summary>
	/// Concrete wrapper for Java SparkScanBarcodeFeedback objects, so an instance can still be
	/// wrapped even though the managed base is abstract. It adds no members beyond its peer table
	/// and threshold overrides.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/spark/feedback/SparkScanBarcodeFeedback", DoNotGenerateAcw=true)]
	internal class SparkScanBarcodeFeedbackInternalInvoker : global::Evsanix.DataCapture.Barcode.Spark.Feedback.SparkScanBarcodeFeedbackInternal {

		/// <summary>
		/// Only wraps existing handles. It has no constructor that creates a Java object.
		/// </summary>
		public SparkScanBarcodeFeedbackInternalInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Peer table naming the same Java class as the base, but reporting this invoker as the
		/// managed type for ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/feedback/SparkScanBarcodeFeedback", typeof (SparkScanBarcodeFeedbackInternalInvoker));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is consistent with Java.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is consistent with Java.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}
}
