/*
 * Binds a Java class that has a static factory and two abstract members: one returns the object as
 * a NativeLocationSelection, the other produces a JSON string. Calls go both ways. From .NET, the
 * invoker subclass forwards AsLocationSelection and ToJson to the Java object and converts the
 * returned references into a managed peer or a .NET string. From Java, the n_ methods are
 * callbacks that find the managed peer for the calling object, run its override and turn the
 * result back into a JNI reference. The handler getters named in the Register attributes build
 * those callback delegates on first use and cache them in static fields.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Area {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.area']/class[@name='NativeNoLocationSelection']"
	[SuppressMessage ("Minor Code Smell", "S3052:Members should not be initialized to default values", Justification = "This is auto-generated code.")]
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/area/NativeNoLocationSelection", DoNotGenerateAcw=true)]
	public abstract partial class NativeNoLocationSelection : global::Java.Lang.Object {
		
		/// <summary>
		/// Cached callback for asLocationSelection; it stays null until its handler is first
		/// requested, and every later request reuses it.
		/// </summary>
		static Delegate? cb_asLocationSelection;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AsLocationSelection, so the runtime calls it when a
		/// managed override of that method is hooked up to Java; JNINativeWrapper.CreateDelegate
		/// wraps the callback so managed exceptions are marshalled rather than crossing into Java
		/// unhandled.
		/// </summary>
		static Delegate GetAsLocationSelectionHandler ()
		{
			if (cb_asLocationSelection is null)
				cb_asLocationSelection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsLocationSelection);
			return cb_asLocationSelection;
		}

		/// <summary>
		/// Java calls this with its JNI environment and the Java object whose managed override
		/// should run.
		/// </summary>
		static IntPtr n_AsLocationSelection (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the caller's JNI frame; the peer only
			// borrows it.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeNoLocationSelection __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeNoLocationSelection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the result's Java object, which the calling Java
			// frame then owns.
			return JNIEnv.ToLocalJniHandle (__this.AsLocationSelection ());
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
		[global::Android.Runtime.Register ("create", "()Lcom/evsanix/datacapture/core/internal/sdk/area/NativeNoLocationSelection;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeNoLocationSelection Create ()
		{
			// The id joins the Java method name and its JNI signature: no arguments and a
			// NativeNoLocationSelection result, called as a static method of this class.
			const string __id = "create.()Lcom/evsanix/datacapture/core/internal/sdk/area/NativeNoLocationSelection;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Converts the returned local reference into a managed peer and transfers
				// ownership to it, so the call leaves no local reference behind.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeNoLocationSelection> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		static Delegate? cb_toJson;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached delegate pattern as the asLocationSelection handler, here for toJson
		/// overrides.
		/// </summary>
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson is null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);
			return cb_toJson;
		}

		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeNoLocationSelection __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeNoLocationSelection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString copies the managed result into a new Java string, and the local reference
			// to it is what Java receives.
			return JNIEnv.NewString (__this.ToJson ());
		}
#pragma warning restore 0169

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "Requirements do not apply. We're targeting the Java base type.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "Requirements do not apply. We're targeting the Java base type.")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "Requirements do not apply. We're targeting the Java base type.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; subclasses and the invoker use it to adopt a handle
		/// instead of creating an object.
		/// </summary>
		protected NativeNoLocationSelection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/area/NativeNoLocationSelection", typeof (NativeNoLocationSelection));

		/// <summary>
		/// Abstract, so a managed subclass must supply the body; the handler name in the attribute
		/// is what lets Java reach that override.
		/// </summary>
		[global::Android.Runtime.Register ("asLocationSelection", "()Lcom/evsanix/datacapture/core/internal/sdk/area/NativeLocationSelection;", "GetAsLocationSelectionHandler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeLocationSelection AsLocationSelection ();

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeNoLocationSelection () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in the other constructor, an existing handle means Java is activating this peer,
			// so creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Creates the Java object for the runtime type, then binds the handle before the Java
			// constructor runs in FinishCreateInstance.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Signature ()Ljava/lang/String; means no arguments and a java.lang.String result.
		/// </summary>
		[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public abstract string ToJson ();

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.area']/class[@name='NativeNoLocationSelection']"
	[SuppressMessage ("Minor Code Smell", "S3052:Members should not be initialized to default values", Justification = "This is auto-generated code.")]
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/area/NativeNoLocationSelection", DoNotGenerateAcw=true)]
	internal partial class NativeNoLocationSelectionInvoker : NativeNoLocationSelection {

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "Requirements do not apply. We're targeting the Java base type.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "Requirements do not apply. We're targeting the Java base type.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The invoker's own member table, whose ManagedPeerType is the invoker rather than the
		/// abstract class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/area/NativeNoLocationSelection", typeof (NativeNoLocationSelectionInvoker));

		public NativeNoLocationSelectionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::Android.Runtime.Register ("asLocationSelection", "()Lcom/evsanix/datacapture/core/internal/sdk/area/NativeLocationSelection;", "GetAsLocationSelectionHandler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeLocationSelection AsLocationSelection ()
		{
			const string __id = "asLocationSelection.()Lcom/evsanix/datacapture/core/internal/sdk/area/NativeLocationSelection;";
			try {
				// The method is abstract on the Java side, so the call is dispatched virtually and
				// runs the concrete Java class's implementation.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Transfers the returned local reference to a managed NativeLocationSelection
				// peer, so the caller owns the result through that peer.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeLocationSelection> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public override unsafe string ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString copies the Java string into a .NET string and, under TransferLocalRef,
				// frees the local reference afterwards.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

	}
}
