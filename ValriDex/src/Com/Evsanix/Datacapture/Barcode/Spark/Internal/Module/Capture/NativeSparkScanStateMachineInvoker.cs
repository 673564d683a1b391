/*
 * Forwards every member of the managed state-machine type to a Java object that already exists
 * behind a JNI handle, so managed code can drive it. Each accessor or method builds a constant key
 * made of the Java method name and its JNI signature. It packs any argument into a stack-allocated
 * JniArgumentValue array and calls through the shared static _members table, which resolves the
 * Java method and dispatches it on this instance's handle. Object results come back as local
 * references that are wrapped into managed peers, and object arguments are kept reachable until
 * the call returns. No state is kept apart from the handle held by the base and the shared
 * _members table.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/interface[@name='NativeSparkScanStateMachine']"
	[Register ("com/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanStateMachine", DoNotGenerateAcw=true)]
	internal class NativeSparkScanStateMachineInvoker : global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanStateMachine {

		/// <summary>
		/// Keyed to the Java interface name and this managed type. It is static, so every instance
		/// shares it along with the method lookups it makes from the __id strings below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanStateMachine", typeof (NativeSparkScanStateMachineInvoker));

		/// <summary>
		/// Wraps an existing Java reference rather than creating one. The transfer value tells the
		/// base whether to take over the reference, copy it, or leave it alone.
		/// </summary>
		public NativeSparkScanStateMachineInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returns this type's table, so lookups made by the base resolve against the Java
		/// interface and not against a table keyed to another type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the managed type registered in _members, which the Java.Lang.Object machinery
		/// compares against the runtime type of the instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The getter and the setter each map to their own Java method. Both go through the same
		/// handle-based dispatch used by the other members.
		/// </summary>
		public override unsafe global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanScanningMode? ScanningMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/interface[@name='NativeSparkScanStateMachine']/method[@name='getScanningMode' and count(parameter)=0]"
			[Register ("getScanningMode", "()Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanScanningMode;", "GetGetScanningModeHandler")]
			get {
				// The key is the method name, a dot and the exact JNI signature. If the signature
				// does not match the Java declaration character for character, the lookup fails
				// when the getter is first called.
				const string __id = "getScanningMode.()Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanScanningMode;";
				// The call returns a local reference. GetObject with TransferLocalRef makes the
				// returned wrapper own and release it, and a null Java result gives null here.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanScanningMode> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/interface[@name='NativeSparkScanStateMachine']/method[@name='setScanningMode' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.spark.internal.module.capture.NativeSparkScanScanningMode']]"
			[Register ("setScanningMode", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanScanningMode;)V", "GetSetScanningMode_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanScanningMode_Handler")]
			set {
				const string __id = "setScanningMode.(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanScanningMode;)V";
				// The argument slot and the call sit inside try so that KeepAlive in finally runs
				// even when the Java call throws.
				try {
					// One slot matches the single parameter of setScanningMode. stackalloc avoids
					// a heap allocation, and the slot lives only for this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as IntPtr.Zero, so Java receives null. Otherwise the
					// value is cast to Java.Lang.Object only to read its handle.
					__args [0] = new JniArgumentValue ((value is null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until after the Java call. Without this, the wrapper
					// could be collected and its handle released while Java is still using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same pattern as ScanningMode, mapped to getViewState and setViewState.
		/// </summary>
		public override unsafe global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanViewState? ViewState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/interface[@name='NativeSparkScanStateMachine']/method[@name='getViewState' and count(parameter)=0]"
			[Register ("getViewState", "()Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanViewState;", "GetGetViewStateHandler")]
			get {
				const string __id = "getViewState.()Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanViewState;";
				// The local reference returned by Java is owned by the new wrapper, and a null
				// result becomes null.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanViewState> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/interface[@name='NativeSparkScanStateMachine']/method[@name='setViewState' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.spark.internal.module.capture.NativeSparkScanViewState']]"
			[Register ("setViewState", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanViewState;)V", "GetSetViewState_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanViewState_Handler")]
			set {
				const string __id = "setViewState.(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanViewState;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null view state reaches setViewState as a Java null.
					__args [0] = new JniArgumentValue ((value is null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Holds value alive across the Java call, including when the call throws.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/interface[@name='NativeSparkScanStateMachine']/method[@name='addScanningModeListenerAsync' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.spark.internal.module.capture.NativeSparkScanScanningModeHandlerListener']]"
		[Register ("addScanningModeListenerAsync", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanScanningModeHandlerListener;)V", "GetAddScanningModeListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanScanningModeHandlerListener_Handler")]
		public override unsafe void AddScanningModeListenerAsync (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanScanningModeHandlerListener? p0)
		{
			// The listener crosses as its handle only. The managed object is kept alive here just
			// for the length of this call.
			const string __id = "addScanningModeListenerAsync.(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanScanningModeHandlerListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passing null sends a Java null to addScanningModeListenerAsync; what that does
				// is decided on the Java side.
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/interface[@name='NativeSparkScanStateMachine']/method[@name='forceViewState' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.spark.internal.module.capture.NativeSparkScanViewState']]"
		[Register ("forceViewState", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanViewState;)V", "GetForceViewState_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanViewState_Handler")]
		public override unsafe void ForceViewState (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanViewState? p0)
		{
			// Calls forceViewState, a Java method separate from the setViewState used by the
			// ViewState setter, although both take the same argument type.
			const string __id = "forceViewState.(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanViewState;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 becomes IntPtr.Zero, the JNI form of a Java null.
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/interface[@name='NativeSparkScanStateMachine']/method[@name='onCameraSwitchButtonTapped' and count(parameter)=0]"
		[Register ("onCameraSwitchButtonTapped", "()V", "GetOnCameraSwitchButtonTappedHandler")]
		public override unsafe void OnCameraSwitchButtonTapped ()
		{
			// The signature is ()V, so the argument pointer is null and no try/finally is needed,
			// since there is nothing to keep alive.
			const string __id = "onCameraSwitchButtonTapped.()V";
			// Dispatches on this instance's handle. Any Java exception surfaces from this call.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/interface[@name='NativeSparkScanStateMachine']/method[@name='onScanningBehaviorButtonTapped' and count(parameter)=0]"
		[Register ("onScanningBehaviorButtonTapped", "()V", "GetOnScanningBehaviorButtonTappedHandler")]
		public override unsafe void OnScanningBehaviorButtonTapped ()
		{
			// Same no-argument forwarding, for onScanningBehaviorButtonTapped.
			const string __id = "onScanningBehaviorButtonTapped.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/interface[@name='NativeSparkScanStateMachine']/method[@name='onTargetModeButtonTapped' and count(parameter)=0]"
		[Register ("onTargetModeButtonTapped", "()V", "GetOnTargetModeButtonTappedHandler")]
		public override unsafe void OnTargetModeButtonTapped ()
		{
			// Same no-argument forwarding, for onTargetModeButtonTapped.
			const string __id = "onTargetModeButtonTapped.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/interface[@name='NativeSparkScanStateMachine']/method[@name='onTorchButtonTapped' and count(parameter)=0]"
		[Register ("onTorchButtonTapped", "()V", "GetOnTorchButtonTappedHandler")]
		public override unsafe void OnTorchButtonTapped ()
		{
			// Same no-argument forwarding, for onTorchButtonTapped.
			const string __id = "onTorchButtonTapped.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/interface[@name='NativeSparkScanStateMachine']/method[@name='onZoomIn' and count(parameter)=0]"
		[Register ("onZoomIn", "()V", "GetOnZoomInHandler")]
		public override unsafe void OnZoomIn ()
		{
			// Each zoom call is a separate void Java call, and nothing is returned to tell whether
			// the zoom changed.
			const string __id = "onZoomIn.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/interface[@name='NativeSparkScanStateMachine']/method[@name='onZoomOut' and count(parameter)=0]"
		[Register ("onZoomOut", "()V", "GetOnZoomOutHandler")]
		public override unsafe void OnZoomOut ()
		{
			// Mirror of OnZoomIn, calling onZoomOut.
			const string __id = "onZoomOut.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/interface[@name='NativeSparkScanStateMachine']/method[@name='removeScanningModeListenerAsync' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.spark.internal.module.capture.NativeSparkScanScanningModeHandlerListener']]"
		[Register ("removeScanningModeListenerAsync", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanScanningModeHandlerListener;)V", "GetRemoveScanningModeListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanScanningModeHandlerListener_Handler")]
		public override unsafe void RemoveScanningModeListenerAsync (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanScanningModeHandlerListener? p0)
		{
			// Sends the listener's handle. Which registered listener it matches is decided by the
			// Java side, not by managed identity.
			const string __id = "removeScanningModeListenerAsync.(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanScanningModeHandlerListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The call runs while p0 is held by the finally block below.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/interface[@name='NativeSparkScanStateMachine']/method[@name='setToastPresenterDelegate' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.spark.internal.module.capture.NativeSparkScanToastPresenterDelegate']]"
		[Register ("setToastPresenterDelegate", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanToastPresenterDelegate;)V", "GetSetToastPresenterDelegate_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanToastPresenterDelegate_Handler")]
		public override unsafe void SetToastPresenterDelegate (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanToastPresenterDelegate? p0)
		{
			// Hands Java the handle of the toast presenter. A managed subclass of
			// NativeSparkScanToastPresenterDelegate is reached back through its registered
			// handlers.
			const string __id = "setToastPresenterDelegate.(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanToastPresenterDelegate;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 passes a Java null to setToastPresenterDelegate.
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/interface[@name='NativeSparkScanStateMachine']/method[@name='setViewHandlerDelegate' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.spark.internal.module.capture.NativeSparkScanViewHandlerDelegate']]"
		[Register ("setViewHandlerDelegate", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanViewHandlerDelegate;)V", "GetSetViewHandlerDelegate_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanViewHandlerDelegate_Handler")]
		public override unsafe void SetViewHandlerDelegate (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanViewHandlerDelegate? p0)
		{
			// Same single-argument pattern, for setViewHandlerDelegate.
			const string __id = "setViewHandlerDelegate.(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanViewHandlerDelegate;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the delegate reachable until the Java call has returned.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/interface[@name='NativeSparkScanStateMachine']/method[@name='startManualFilterForLastScannedBarcodes' and count(parameter)=0]"
		[Register ("startManualFilterForLastScannedBarcodes", "()V", "GetStartManualFilterForLastScannedBarcodesHandler")]
		public override unsafe void StartManualFilterForLastScannedBarcodes ()
		{
			// No-argument forwarding, for startManualFilterForLastScannedBarcodes.
			const string __id = "startManualFilterForLastScannedBarcodes.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
	}
}
