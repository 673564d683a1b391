/*
 * Connects a Java callback type to managed code in both directions. Managed subclasses implement
 * the abstract members, and Java reaches them through one lazily created static delegate per Java
 * method. Each delegate is found by the handler name given in that member's Register attribute,
 * and the matching n_ method turns the incoming handle back into the managed peer and calls the
 * abstract member. The Invoker class goes the other way: it wraps an object implemented in Java so
 * that managed callers reach it through _members. The public parameterless constructor creates the
 * Java-side instance when a managed subclass is built without an existing handle. The two types
 * share the same Java class name but keep separate _members tables.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/interface[@name='NativeSparkScanToastPresenterDelegate']"
	[Register ("com/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanToastPresenterDelegate", DoNotGenerateAcw=true)]
	public abstract class NativeSparkScanToastPresenterDelegate : global::Java.Lang.Object {

		/// <summary>
		/// Shared by all instances and keyed to this abstract type. It supplies the class handle,
		/// the constructor lookups and the managed type returned below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanToastPresenterDelegate", typeof (NativeSparkScanToastPresenterDelegate));

		/// <summary>
		/// The JNI class handle taken from _members, exposed for code in the same assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's table so that base lookups resolve against the Java class named
		/// above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The threshold class is the same JNI class handle that class_ref returns.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type that _members was created with; the Invoker reports its own.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing reference. Subclasses and the Invoker use it when a Java object
		/// already exists.
		/// </summary>
		protected NativeSparkScanToastPresenterDelegate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/interface[@name='NativeSparkScanToastPresenterDelegate']/constructor[@name='NativeSparkScanToastPresenterDelegate' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeSparkScanToastPresenterDelegate () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when a Java object was created first and this managed peer
			// is being attached to it. Going on would then create a second, unrelated Java
			// instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passes the runtime type, not this abstract type, so the Java object created is the
			// one registered for the concrete subclass. The constructor key is the bare signature
			// ()V.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The peer takes over the local reference returned by StartCreateInstance before the
			// Java constructor runs.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java ()V constructor on the reference that SetHandle just attached.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for getCameraPosition. It stays null until the runtime first asks for
		/// the handler, and it is then shared by all instances.
		/// </summary>
		static Delegate? cb_getCameraPosition;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on CameraPosition. Renaming it without updating that
		/// attribute breaks the link from Java to this member.
		/// </summary>
		static Delegate GetGetCameraPositionHandler ()
		{
			if (cb_getCameraPosition is null)
				cb_getCameraPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCameraPosition);
			return cb_getCameraPosition;
		}

		/// <summary>
		/// Called from Java. DoNotTransfer is used because the caller's reference is only borrowed,
		/// and the ! only silences the null warning.
		/// </summary>
		static IntPtr n_GetCameraPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanToastPresenterDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanToastPresenterDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a fresh local reference for Java to own. A null CameraPosition comes back as
			// IntPtr.Zero.
			return JNIEnv.ToLocalJniHandle (__this.CameraPosition);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for isCameraZoomedIn, created on first request.
		/// </summary>
		static Delegate? cb_isCameraZoomedIn;
#pragma warning disable 0169
		static Delegate GetIsCameraZoomedInHandler ()
		{
			if (cb_isCameraZoomedIn is null)
				cb_isCameraZoomedIn = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCameraZoomedIn);
			return cb_isCameraZoomedIn;
		}

		static bool n_IsCameraZoomedIn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanToastPresenterDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanToastPresenterDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the subclass's property on each Java call; nothing is cached here.
			return __this.IsCameraZoomedIn;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for isLongPressing, following the same lazy pattern.
		/// </summary>
		static Delegate? cb_isLongPressing;
#pragma warning disable 0169
		static Delegate GetIsLongPressingHandler ()
		{
			if (cb_isLongPressing is null)
				cb_isLongPressing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLongPressing);
			return cb_isLongPressing;
		}

		static bool n_IsLongPressing (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanToastPresenterDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanToastPresenterDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed value directly to Java.
			return __this.IsLongPressing;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for isPersistentPreview.
		/// </summary>
		static Delegate? cb_isPersistentPreview;
#pragma warning disable 0169
		static Delegate GetIsPersistentPreviewHandler ()
		{
			if (cb_isPersistentPreview is null)
				cb_isPersistentPreview = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPersistentPreview);
			return cb_isPersistentPreview;
		}

		static bool n_IsPersistentPreview (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanToastPresenterDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanToastPresenterDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Each call reads the current value from the managed implementation.
			return __this.IsPersistentPreview;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getTorchState; the shape is the same as getCameraPosition.
		/// </summary>
		static Delegate? cb_getTorchState;
#pragma warning disable 0169
		static Delegate GetGetTorchStateHandler ()
		{
			if (cb_getTorchState is null)
				cb_getTorchState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTorchState);
			return cb_getTorchState;
		}

		static IntPtr n_GetTorchState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanToastPresenterDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanToastPresenterDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null TorchState becomes IntPtr.Zero; anything else becomes a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.TorchState);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for showToast. Its name carries the parameter type so that it matches
		/// the handler name in the Register attribute.
		/// </summary>
		static Delegate? cb_showToast_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanToastType_;
#pragma warning disable 0169
		static Delegate GetShowToast_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanToastType_Handler ()
		{
			if (cb_showToast_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanToastType_ is null)
				cb_showToast_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanToastType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ShowToast_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanToastType_);
			return cb_showToast_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanToastType_;
		}

		static void n_ShowToast_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanToastType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the managed peer for the Java this reference without taking ownership of
			// it.
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanToastPresenterDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanToastPresenterDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument is wrapped as a borrowed reference. If Java passes null, p0 is null
			// despite the !.
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanToastType p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanToastType> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Any exception from ShowToast goes through the wrapper from
			// JNINativeWrapper.CreateDelegate instead of returning normally to Java.
			__this.ShowToast (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Subclasses supply the camera position. Java reads it through n_GetCameraPosition, and a
		/// null result reaches Java as null.
		/// </summary>
		public abstract global::Evsanix.DataCapture.Core.Source.CameraPosition? CameraPosition {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/interface[@name='NativeSparkScanToastPresenterDelegate']/method[@name='getCameraPosition' and count(parameter)=0]"
			[Register ("getCameraPosition", "()Lcom/evsanix/datacapture/core/source/CameraPosition;", "GetGetCameraPositionHandler")]
			get;
		}

		/// <summary>
		/// Read from Java through n_IsCameraZoomedIn each time Java asks.
		/// </summary>
		public abstract bool IsCameraZoomedIn {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/interface[@name='NativeSparkScanToastPresenterDelegate']/method[@name='isCameraZoomedIn' and count(parameter)=0]"
			[Register ("isCameraZoomedIn", "()Z", "GetIsCameraZoomedInHandler")]
			get;
		}

		/// <summary>
		/// Read from Java through n_IsLongPressing.
		/// </summary>
		public abstract bool IsLongPressing {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/interface[@name='NativeSparkScanToastPresenterDelegate']/method[@name='isLongPressing' and count(parameter)=0]"
			[Register ("isLongPressing", "()Z", "GetIsLongPressingHandler")]
			get;
		}

		/// <summary>
		/// Read from Java through n_IsPersistentPreview.
		/// </summary>
		public abstract bool IsPersistentPreview {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/interface[@name='NativeSparkScanToastPresenterDelegate']/method[@name='isPersistentPreview' and count(parameter)=0]"
			[Register ("isPersistentPreview", "()Z", "GetIsPersistentPreviewHandler")]
			get;
		}

		/// <summary>
		/// Read from Java through n_GetTorchState; null is allowed and reaches Java as null.
		/// </summary>
		public abstract global::Evsanix.DataCapture.Core.Source.TorchState? TorchState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/interface[@name='NativeSparkScanToastPresenterDelegate']/method[@name='getTorchState' and count(parameter)=0]"
			[Register ("getTorchState", "()Lcom/evsanix/datacapture/core/source/TorchState;", "GetGetTorchStateHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/interface[@name='NativeSparkScanToastPresenterDelegate']/method[@name='showToast' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.spark.internal.module.capture.NativeSparkScanToastType']]"
		[Register ("showToast", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanToastType;)V", "GetShowToast_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanToastType_Handler")]
		public abstract void ShowToast (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanToastType? p0);
	}

	/// <summary>
	/// Concrete wrapper for a Java object of this type that has no managed subclass. Each member
	/// calls the Java method instead of the managed handler.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanToastPresenterDelegate", DoNotGenerateAcw=true)]
	internal class NativeSparkScanToastPresenterDelegateInvoker : global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanToastPresenterDelegate {

		/// <summary>
		/// Keyed to the Invoker type, so the managed peer type it reports differs from the abstract
		/// class's table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanToastPresenterDelegate", typeof (NativeSparkScanToastPresenterDelegateInvoker));

		/// <summary>
		/// Wraps an existing Java reference according to transfer; it never creates a Java object.
		/// </summary>
		public NativeSparkScanToastPresenterDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the Invoker's own table for base lookups.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the Invoker as the managed peer type.
			get { return _members.ManagedPeerType; }
		}

		public override unsafe global::Evsanix.DataCapture.Core.Source.CameraPosition? CameraPosition {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/interface[@name='NativeSparkScanToastPresenterDelegate']/method[@name='getCameraPosition' and count(parameter)=0]"
			[Register ("getCameraPosition", "()Lcom/evsanix/datacapture/core/source/CameraPosition;", "GetGetCameraPositionHandler")]
			get {
				// Key for getCameraPosition. It must match the name and signature used in the
				// Register attribute above.
				const string __id = "getCameraPosition.()Lcom/evsanix/datacapture/core/source/CameraPosition;";
				// The local reference returned by Java becomes owned by the wrapper, and a null
				// result gives null.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.CameraPosition> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe bool IsCameraZoomedIn {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/interface[@name='NativeSparkScanToastPresenterDelegate']/method[@name='isCameraZoomedIn' and count(parameter)=0]"
			[Register ("isCameraZoomedIn", "()Z", "GetIsCameraZoomedInHandler")]
			get {
				const string __id = "isCameraZoomedIn.()Z";
				// Boolean results come back by value, so no reference is created or released.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		public override unsafe bool IsLongPressing {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/interface[@name='NativeSparkScanToastPresenterDelegate']/method[@name='isLongPressing' and count(parameter)=0]"
			[Register ("isLongPressing", "()Z", "GetIsLongPressingHandler")]
			get {
				const string __id = "isLongPressing.()Z";
				// Same boolean dispatch, for isLongPressing.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		public override unsafe bool IsPersistentPreview {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/interface[@name='NativeSparkScanToastPresenterDelegate']/method[@name='isPersistentPreview' and count(parameter)=0]"
			[Register ("isPersistentPreview", "()Z", "GetIsPersistentPreviewHandler")]
			get {
				const string __id = "isPersistentPreview.()Z";
				// Same boolean dispatch, for isPersistentPreview.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		public override unsafe global::Evsanix.DataCapture.Core.Source.TorchState? TorchState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/interface[@name='NativeSparkScanToastPresenterDelegate']/method[@name='getTorchState' and count(parameter)=0]"
			[Register ("getTorchState", "()Lcom/evsanix/datacapture/core/source/TorchState;", "GetGetTorchStateHandler")]
			get {
				const string __id = "getTorchState.()Lcom/evsanix/datacapture/core/source/TorchState;";
				// Same ownership rule as CameraPosition: the wrapper takes the returned local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.TorchState> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/interface[@name='NativeSparkScanToastPresenterDelegate']/method[@name='showToast' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.spark.internal.module.capture.NativeSparkScanToastType']]"
		[Register ("showToast", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanToastType;)V", "GetShowToast_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanToastType_Handler")]
		public override unsafe void ShowToast (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanToastType? p0)
		{
			const string __id = "showToast.(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanToastType;)V";
			// KeepAlive in finally runs even if the Java call throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null toast type is sent as a Java null.
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 and its handle valid until showToast has returned.
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
