/*
 * Wraps the Java feedback objects so managed code can build them and read them back. Each nested
 * kind creates its Java counterpart through JNI and keeps no managed copy of its values; every
 * getter asks the Java object again. Each type holds its own static peer-member table, keyed by
 * its Java class name. Every constructor runs the same steps: return early if a handle is already
 * attached, marshal the arguments into a stack array, start the Java instance, adopt its handle,
 * finish construction, then release temporaries in finally.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Spark.Feedback {
	// Java feedback of the Spark view (deprecated there); SparkScanViewErrorFeedback and SparkScanViewSuccessFeedback wrap its two kinds.
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/spark/feedback/SparkScanViewFeedback", DoNotGenerateAcw=true)]
	internal abstract class SparkScanViewFeedbackInternal : global::Java.Lang.Object {
		/// <summary>
		/// The table resolves every member lookup against this Java class name, so the string must
		/// match the Java class exactly or lookups fail when first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/feedback/SparkScanViewFeedback", typeof (SparkScanViewFeedbackInternal));

		/// <summary>
		/// Each nested kind overrides this with its own table, so a call made through the base type
		/// still resolves against the most derived bound Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the runtime which Java class and managed type
		/// this wrapper stops at, so instances of further-derived managed types can be told apart
		/// from this exact type.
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
		/// Wraps an existing Java reference; transfer decides whether the new peer takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		protected SparkScanViewFeedbackInternal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds a message, a resume delay, and optionally a color int and a Brush; all of them
		/// live in the Java object and are read back only through the getters below.
		/// </summary>
		[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/spark/feedback/SparkScanViewFeedback$Error", DoNotGenerateAcw=true)]
		internal sealed class Error : global::Evsanix.DataCapture.Barcode.Spark.Feedback.SparkScanViewFeedbackInternal {
			/// <summary>
			/// The dollar sign is the JNI form of a nested Java class, so this table resolves
			/// against the inner Error class and not the abstract outer one.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/feedback/SparkScanViewFeedback$Error", typeof (global::Evsanix.DataCapture.Barcode.Spark.Feedback.SparkScanViewFeedbackInternal.Error));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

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
			/// The runtime uses this to wrap an Error that Java created or returned; no Java
			/// constructor runs here.
			/// </summary>
			internal Error (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Register pairs this constructor with the Java constructor of the same JNI signature,
			/// and the same string is passed to Start and Finish below; all three must stay
			/// identical.
			/// </summary>
			[Register (".ctor", "(Ljava/lang/String;Lcom/evsanix/datacapture/core/time/TimeInterval;)V", "")]
			public unsafe Error (string message, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval resumeCapturingDelay)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already attached, for example when the runtime builds this peer
				// for an existing Java object, the constructor stops so that no second Java object
				// is created.
				if (Handle != IntPtr.Zero)
					return;

				// This creates a JNI local reference to a Java string holding the message; the
				// finally block releases it whether or not construction throws.
				IntPtr native_message = JNIEnv.NewString (message);
				try {
					// The slots must follow the signature order, string first and TimeInterval
					// second; the stack array only lives until this constructor returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_message);
					// The cast to object forces a reference comparison even if the wrapper type
					// overloads ==, and a null delay reaches Java as a null reference.
					__args [1] = new JniArgumentValue (((object) resumeCapturingDelay) == null ? IntPtr.Zero : ((global::Java.Lang.Object) resumeCapturingDelay).Handle);
					// Start returns a local reference to the new Java object. SetHandle must adopt
					// it before Finish completes construction on the registered peer, so keep
					// these three steps in this order.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/evsanix/datacapture/core/time/TimeInterval;)V", this.GetType (), __args);
					// With TransferLocalRef the peer takes ownership of the local reference, which
					// is why __r is never deleted here.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/evsanix/datacapture/core/time/TimeInterval;)V", this, __args);
				} finally {
					// Deleting the local reference only drops this method's hold on the Java
					// string.
					JNIEnv.DeleteLocalRef (native_message);
					// Keeps the managed delay reachable until the JNI calls are over, so that its
					// handle cannot be finalized while Java is still reading it.
					global::System.GC.KeepAlive (resumeCapturingDelay);
				}
			}

			/// <summary>
			/// Same steps as the two-argument form, plus a color int that is passed as a plain JNI
			/// int; a value of -1, for example, reaches Java as -1 with no conversion.
			/// </summary>
			[Register (".ctor", "(Ljava/lang/String;Lcom/evsanix/datacapture/core/time/TimeInterval;I)V", "")]
			public unsafe Error (string message, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval resumeCapturingDelay, int visualFeedbackColor)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_message = JNIEnv.NewString (message);
				try {
					// There are three slots this time, still in signature order: string,
					// TimeInterval, int.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_message);
					__args [1] = new JniArgumentValue (((object) resumeCapturingDelay) == null ? IntPtr.Zero : ((global::Java.Lang.Object) resumeCapturingDelay).Handle);
					// A primitive argument carries no reference, so it needs no null check and no
					// KeepAlive.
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
			/// Adds a Brush as the fourth argument; the other three are marshalled exactly as in
			/// the shorter forms.
			/// </summary>
			[Register (".ctor", "(Ljava/lang/String;Lcom/evsanix/datacapture/core/time/TimeInterval;ILcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
			public unsafe Error (string message, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval resumeCapturingDelay, int visualFeedbackColor, global::Evsanix.DataCapture.Core.UI.Style.Brush brush)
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
					// A null brush is sent as a Java null, just like a null delay.
					__args [3] = new JniArgumentValue (((object) brush) == null ? IntPtr.Zero : ((global::Java.Lang.Object) brush).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/evsanix/datacapture/core/time/TimeInterval;ILcom/evsanix/datacapture/core/ui/style/Brush;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/evsanix/datacapture/core/time/TimeInterval;ILcom/evsanix/datacapture/core/ui/style/Brush;)V", this, __args);
				} finally {
					// All three releases run on both the success and the failure path, so a
					// throwing Start or Finish leaks neither the string reference nor an
					// early-collected wrapper.
					JNIEnv.DeleteLocalRef (native_message);
					global::System.GC.KeepAlive (resumeCapturingDelay);
					global::System.GC.KeepAlive (brush);
				}
			}

			/// <summary>
			/// Every read calls getBrush in Java and wraps the result. TransferLocalRef lets the
			/// wrapper take over the returned local reference, and a null Java result gives null.
			/// </summary>
			public unsafe global::Evsanix.DataCapture.Core.UI.Style.Brush Brush {
				[Register ("getBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
				get {
					const string __id = "getBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;";
					// A nonvirtual call runs the getter of Error itself, even when the Java object
					// belongs to a subclass that overrides it.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Brush> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			public unsafe string Message {
				[Register ("getMessage", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getMessage.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// GetString copies the Java string into a managed string and, through
					// TransferLocalRef, frees the local reference it was given.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads the delay from Java on each access, so it reflects the Java object and not the
			/// argument originally passed in.
			/// </summary>
			public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval ResumeCapturingDelay {
				[Register ("getResumeCapturingDelay", "()Lcom/evsanix/datacapture/core/time/TimeInterval;", "")]
				get {
					const string __id = "getResumeCapturingDelay.()Lcom/evsanix/datacapture/core/time/TimeInterval;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The int comes straight back from JNI, with no wrapping and no local reference to
			/// free.
			/// </summary>
			public unsafe int VisualFeedbackColor {
				[Register ("getVisualFeedbackColor", "()I", "")]
				get {
					const string __id = "getVisualFeedbackColor.()I";
					return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				}
			}
		}

		/// <summary>
		/// The success kind carries at most a color int; the value the Java side reports when the
		/// no-argument constructor is used comes from Java alone.
		/// </summary>
		[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/spark/feedback/SparkScanViewFeedback$Success", DoNotGenerateAcw=true)]
		internal sealed class Success : global::Evsanix.DataCapture.Barcode.Spark.Feedback.SparkScanViewFeedbackInternal {
			/// <summary>
			/// This table is separate from Error's, keyed by the nested Success class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/feedback/SparkScanViewFeedback$Success", typeof (global::Evsanix.DataCapture.Barcode.Spark.Feedback.SparkScanViewFeedbackInternal.Success));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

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
			/// The runtime uses this to wrap an existing Java Success object.
			/// </summary>
			internal Success (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Takes no arguments, so a null argument pointer is passed and there is nothing to
			/// release afterwards.
			/// </summary>
			[Register (".ctor", "()V", "")]
			public unsafe Success ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// This handle check guards against creating a second Java object for a peer that
				// is already bound.
				if (Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// No try/finally is needed here: the only argument is an int, so there is no local
			/// reference or managed object to keep alive.
			/// </summary>
			[Register (".ctor", "(I)V", "")]
			public unsafe Success (int visualFeedbackColor)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (visualFeedbackColor);
				var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Finish gets the same argument array that Start used; it is still valid because
				// the stack array outlives both calls.
				_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
			}

			/// <summary>
			/// Reads the color from Java on every access by a nonvirtual call to the Success
			/// getter.
			/// </summary>
			public unsafe int VisualFeedbackColor {
				[Register ("getVisualFeedbackColor", "()I", "")]
				get {
					const string __id = "getVisualFeedbackColor.()I";
					return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				}
			}
		}
	}
}
