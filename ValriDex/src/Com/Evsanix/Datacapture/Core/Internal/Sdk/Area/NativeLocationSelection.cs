/*
 * Gives .NET code a handle-backed peer for the Java class registered under the same path, with no
 * Java methods bound beyond construction. The abstract class either wraps an existing Java
 * reference through the protected constructor, or creates a new Java object of the caller's
 * runtime type through the public one. The internal invoker subclass is a concrete type that can
 * wrap such a Java object when only a reference to it is at hand, and it keeps its own peer-member
 * table keyed to itself.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Area {
	[SuppressMessage ("Minor Code Smell", "S3052:Members should not be initialized to default values", Justification = "This is auto-generated code.")]
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/area/NativeLocationSelection", DoNotGenerateAcw=true)]
	public abstract partial class NativeLocationSelection : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI class handle for the Java type, read from the shared _members table rather than
		/// looked up again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "Requirements do not apply. We're targeting the Java base type.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the boundary Java.Lang.Object uses to tell this
		/// bound Java class apart from managed subclasses; both point at this type.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "Requirements do not apply. We're targeting the Java base type.")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "Requirements do not apply. We're targeting the Java base type.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer says whether this peer takes over
		/// that reference or only borrows it.
		/// </summary>
		protected NativeLocationSelection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/area/NativeLocationSelection", typeof (NativeLocationSelection));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeLocationSelection () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java created the object and the runtime is activating
			// this peer for it, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// The Java object is created for GetType(), so a managed subclass gets an instance of
			// its own registered Java class rather than this base class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// Takes ownership of the new local reference, and binds it before FinishCreateInstance
			// runs the Java constructor, so callbacks made during construction can find this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.area']/class[@name='NativeLocationSelection']"
	[SuppressMessage ("Minor Code Smell", "S3052:Members should not be initialized to default values", Justification = "This is auto-generated code.")]
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/area/NativeLocationSelection", DoNotGenerateAcw=true)]
	internal partial class NativeLocationSelectionInvoker : NativeLocationSelection {

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "Requirements do not apply. We're targeting the Java base type.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "Requirements do not apply. We're targeting the Java base type.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Keyed to the invoker type, so ThresholdType reports the invoker instead of the abstract
		/// base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/area/NativeLocationSelection", typeof (NativeLocationSelectionInvoker));

		/// <summary>
		/// Only wraps an existing reference; the invoker has no constructor that creates a Java
		/// object.
		/// </summary>
		public NativeLocationSelectionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
