/*
 * Wraps Java scanning-mode objects. There are two sealed kinds, Default and Target, each built
 * from a scanning behavior plus either a precision or a preview behavior, and each reading those
 * values back through Java getters. The abstract base holds only the peer table and the threshold
 * overrides. Its invoker subclass gives the runtime a concrete type to wrap a Java scanning mode
 * that has no more specific wrapper here. Constructors keep one order: skip if a handle exists,
 * put the argument handles in a stack array, start the Java instance, adopt the handle, finish
 * construction, and keep the arguments alive until done.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Spark.UI {
	// Java scanning mode of the Spark view; SparkScanScanningModeDefault and SparkScanScanningModeTarget wrap its two kinds.
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode", DoNotGenerateAcw=true)]
	internal abstract class SparkScanScanningModeInternal : global::Java.Lang.Object {
		/// <summary>
		/// Resolves members against the abstract Java class; the nested kinds and the invoker each
		/// replace it with their own table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode", typeof (SparkScanScanningModeInternal));

		/// <summary>
		/// Overridden in each subclass, so a call through a base reference still looks up members
		/// on the most derived bound Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Points the runtime at the abstract Java class as the boundary of this wrapper; the
		/// invoker inherits this value.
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
		/// Protected because the base is abstract: only the nested kinds and the invoker wrap
		/// references through it.
		/// </summary>
		protected SparkScanScanningModeInternal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Wraps the Java Default scanning mode; the behaviors it receives are stored only on the
		/// Java side.
		/// </summary>
		[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode$Default", DoNotGenerateAcw=true)]
		internal sealed class Default : global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeInternal {
			/// <summary>
			/// The nested Java name Default gets its own table, so its getters never resolve
			/// against Target.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode$Default", typeof (global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeInternal.Default));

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
			/// The runtime uses this to wrap a Java Default object it receives; no Java constructor
			/// runs.
			/// </summary>
			internal Default (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The two public constructors differ only in the type of their second argument. A bare
			/// null in that position, as in Default(b, null), does not compile because C# cannot
			/// choose between them; a typed null selects one.
			/// </summary>
			[Register (".ctor", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningPrecision;)V", "")]
			public unsafe Default (global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningBehavior scanningBehavior, global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningPrecision scanningPrecision)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle already set means the peer is bound to an existing Java object, so no
				// new one is created.
				if (Handle != IntPtr.Zero)
					return;

				// No string is converted here, so the finally block only keeps the managed
				// arguments alive.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// The cast to object forces a reference check. For
					// Default(SparkScanScanningBehavior.Continuous,
					// (SparkScanScanningPrecision)null), slot 0 holds the Continuous handle and
					// slot 1 holds IntPtr.Zero, which Java receives as null.
					__args [0] = new JniArgumentValue (((object) scanningBehavior) == null ? IntPtr.Zero : ((global::Java.Lang.Object) scanningBehavior).Handle);
					__args [1] = new JniArgumentValue (((object) scanningPrecision) == null ? IntPtr.Zero : ((global::Java.Lang.Object) scanningPrecision).Handle);
					// The signature string here must match the Register attribute above, or the
					// Java constructor lookup fails at run time.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningPrecision;)V", this.GetType (), __args);
					// The handle must be adopted between Start and Finish so that the peer is
					// registered before construction completes; TransferLocalRef hands the local
					// reference to the peer.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningPrecision;)V", this, __args);
				} finally {
					// Keeps both enum wrappers reachable until the JNI calls are over, so that
					// their handles stay valid while Java reads them.
					global::System.GC.KeepAlive (scanningBehavior);
					global::System.GC.KeepAlive (scanningPrecision);
				}
			}

			/// <summary>
			/// The second argument is a preview behavior instead of a precision, and Java picks the
			/// matching constructor by the signature string.
			/// </summary>
			[Register (".ctor", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;)V", "")]
			public unsafe Default (global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningBehavior scanningBehavior, global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanPreviewBehavior previewBehavior)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (((object) scanningBehavior) == null ? IntPtr.Zero : ((global::Java.Lang.Object) scanningBehavior).Handle);
					// Same null rule as the first slot: a null preview behavior is sent as a Java
					// null.
					__args [1] = new JniArgumentValue (((object) previewBehavior) == null ? IntPtr.Zero : ((global::Java.Lang.Object) previewBehavior).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (scanningBehavior);
					global::System.GC.KeepAlive (previewBehavior);
				}
			}

			/// <summary>
			/// Each read calls Java and wraps the result, with a null Java value giving null. For
			/// an object built with a precision, the value returned is whatever Java holds, since
			/// this wrapper stores nothing.
			/// </summary>
			public unsafe global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanPreviewBehavior PreviewBehavior {
				[Register ("getPreviewBehavior", "()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;", "")]
				get {
					const string __id = "getPreviewBehavior.()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;";
					// Nonvirtual, so the Default class's own getter runs even on a Java subclass
					// instance.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanPreviewBehavior> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Returns the behavior Java holds, read again on each access rather than cached from
			/// the constructor argument.
			/// </summary>
			public unsafe global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningBehavior ScanningBehavior {
				[Register ("getScanningBehavior", "()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;", "")]
				get {
					const string __id = "getScanningBehavior.()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningBehavior> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// For an object built with a preview behavior, this still asks Java; what it reports
			/// then is decided by the Java class alone.
			/// </summary>
			public unsafe global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningPrecision ScanningPrecision {
				[Register ("getScanningPrecision", "()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningPrecision;", "")]
				get {
					const string __id = "getScanningPrecision.()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningPrecision;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningPrecision> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		/// <summary>
		/// Has the same shape as Default but is a separate Java class with no shared getter code,
		/// so a change to one kind's members has to be repeated in the other.
		/// </summary>
		[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode$Target", DoNotGenerateAcw=true)]
		internal sealed class Target : global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeInternal {
			/// <summary>
			/// The nested Java name Target gets its own table, so Target's getters and constructors
			/// resolve against that class only.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode$Target", typeof (global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeInternal.Target));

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
			/// The runtime uses this to wrap a Java Target object it receives; no Java constructor
			/// runs.
			/// </summary>
			internal Target (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// As with Default, a bare null as the second argument would be ambiguous between the
			/// two overloads, so callers need a typed null.
			/// </summary>
			[Register (".ctor", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningPrecision;)V", "")]
			public unsafe Target (global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningBehavior scanningBehavior, global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningPrecision scanningPrecision)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Stops when a handle is already bound, so an existing Java object is not
				// duplicated.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// Both slots carry raw handles, or IntPtr.Zero for a null argument, in
					// signature order: scanning behavior first, precision second.
					__args [0] = new JniArgumentValue (((object) scanningBehavior) == null ? IntPtr.Zero : ((global::Java.Lang.Object) scanningBehavior).Handle);
					__args [1] = new JniArgumentValue (((object) scanningPrecision) == null ? IntPtr.Zero : ((global::Java.Lang.Object) scanningPrecision).Handle);
					// Start, SetHandle and Finish must all use this signature and stay in this
					// order, as in every constructor in this file.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningPrecision;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningPrecision;)V", this, __args);
				} finally {
					// The finally block also runs when Start or Finish throws, so the arguments
					// stay reachable for the whole JNI section on either path.
					global::System.GC.KeepAlive (scanningBehavior);
					global::System.GC.KeepAlive (scanningPrecision);
				}
			}

			/// <summary>
			/// The preview-behavior form of Target; the only difference from the form above is the
			/// type of the second slot in the signature.
			/// </summary>
			[Register (".ctor", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;)V", "")]
			public unsafe Target (global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningBehavior scanningBehavior, global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanPreviewBehavior previewBehavior)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (((object) scanningBehavior) == null ? IntPtr.Zero : ((global::Java.Lang.Object) scanningBehavior).Handle);
					// A null preview behavior becomes IntPtr.Zero here and reaches Java as null.
					__args [1] = new JniArgumentValue (((object) previewBehavior) == null ? IntPtr.Zero : ((global::Java.Lang.Object) previewBehavior).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Finish receives the same args pointer as Start; it is still valid because
					// the stack array lives until the constructor returns.
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (scanningBehavior);
					global::System.GC.KeepAlive (previewBehavior);
				}
			}

			/// <summary>
			/// Calls Target's Java getter on every read and wraps the returned reference, taking
			/// over the local reference.
			/// </summary>
			public unsafe global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanPreviewBehavior PreviewBehavior {
				[Register ("getPreviewBehavior", "()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;", "")]
				get {
					const string __id = "getPreviewBehavior.()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanPreviewBehavior> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads the scanning behavior back from Java; it is not cached on the managed side.
			/// </summary>
			public unsafe global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningBehavior ScanningBehavior {
				[Register ("getScanningBehavior", "()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;", "")]
				get {
					const string __id = "getScanningBehavior.()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningBehavior> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Returns null when Java reports a null precision, since a zero handle wraps to null.
			/// </summary>
			public unsafe global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningPrecision ScanningPrecision {
				[Register ("getScanningPrecision", "()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningPrecision;", "")]
				get {
					const string __id = "getScanningPrecision.()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningPrecision;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningPrecision> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}

	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode", DoNotGenerateAcw=true)]
	internal class SparkScanScanningModeInternalInvoker : global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeInternal {

		/// <summary>
		/// Public so the runtime can construct it from a raw handle; no Java object is created
		/// here.
		/// </summary>
		public SparkScanScanningModeInternalInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Keyed to the same Java class as the base, but typed to the invoker so that the runtime
		/// maps the peer to this concrete type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode", typeof (SparkScanScanningModeInternalInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Only the managed type is overridden; ThresholdClass comes from the base and points at
		/// the same Java class name.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
