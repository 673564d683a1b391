/*
 * Forwards managed calls to a Java object that implements the native deserializer listener type,
 * so .NET code can notify that listener through JNI. The class wraps an existing Java reference,
 * and the shared _members table resolves each Java method by name and signature. There are six
 * callbacks, a started and a finished call for each of mode, overlay and settings. Each one
 * marshals its three arguments the same way and makes one virtual JNI call. The class does not
 * check that a started call comes before its finished call; it passes each call on as it is made.
 */
namespace Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization;

/// <summary>
/// DoNotGenerateAcw=true ties this type to the existing Java listener name without creating a new
/// Java class for it, so instances can only wrap Java objects that already exist.
/// </summary>
[global::Android.Runtime.Register("com/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializerListener", DoNotGenerateAcw=true)]
internal class NativeSparkScanDeserializerListenerInvoker : global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization.NativeSparkScanDeserializerListener {
	/// <summary>
	/// Used when a Java reference is wrapped as a managed peer: the handle is the raw JNI reference
	/// and transfer tells the base class whether to take over, copy or leave ownership of that
	/// reference.
	/// </summary>
	public NativeSparkScanDeserializerListenerInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
	{
	}

	/// <summary>
	/// Built once per type and shared by every instance; it maps the Java type name to this managed
	/// type and holds the method IDs that the callbacks look up by their __id strings.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializerListener", typeof (NativeSparkScanDeserializerListenerInvoker));
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	public override	global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override	global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// The Register attribute pairs the Java method name and JNI signature with the connector name
	/// the binding runtime uses for this override; the signature must match the Java declaration
	/// exactly or the method lookup fails at runtime.
	/// </summary>
	[global::Android.Runtime.Register ("onModeDeserializationFinished", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializer;Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnModeDeserializationFinished_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
	public override unsafe void OnModeDeserializationFinished (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization.NativeSparkScanDeserializer? p0, global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan? p1, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue? p2)
	{
		// The key is the method name, a dot, then the JNI signature; the trailing V marks a void
		// return, which matches the void invoke call below.
		const string __id = "onModeDeserializationFinished.(Lcom/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializer;Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V";
		try {
			// Stack memory for exactly three JNI arguments, in the Java parameter order of
			// deserializer, mode and JSON value; it is freed when the method returns, so it is
			// never used after that.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			// A null argument becomes IntPtr.Zero, which Java receives as a null reference;
			// otherwise the cast to Java.Lang.Object gives access to the underlying JNI handle,
			// and the Java object is not copied.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// Looks up the method ID by __id on first use and then calls it as a virtual method on
			// the Java object behind this wrapper; a Java exception thrown there surfaces as a
			// managed exception after the finally block runs.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			// Only the raw handles are in __args, so without these calls the collector could
			// finalize the managed wrappers during the JNI call and release references that Java
			// is still reading; the finally block keeps them alive whether the call returns or
			// throws.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
		}
	}

	/// <summary>
	/// Same marshalling as the finished callback above, but mapped to the Java start notification;
	/// the argument types and order are identical, so the two methods differ only in the method
	/// they resolve.
	/// </summary>
	[global::Android.Runtime.Register ("onModeDeserializationStarted", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializer;Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnModeDeserializationStarted_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
	public override unsafe void OnModeDeserializationStarted (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization.NativeSparkScanDeserializer? p0, global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan? p1, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue? p2)
	{
		// The method name in this key must match the one in the Register attribute above, or the
		// lookup resolves a different Java method or none.
		const string __id = "onModeDeserializationStarted.(Lcom/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializer;Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
		}
	}

	/// <summary>
	/// The second argument here is an overlay object instead of a capture mode; the signature
	/// string names the overlay class, so passing any other Java object through this slot would
	/// break the JNI type contract.
	/// </summary>
	[global::Android.Runtime.Register ("onOverlayDeserializationFinished", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializer;Lcom/evsanix/datacapture/barcode/spark/internal/module/ui/NativeSparkScanOverlay;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnOverlayDeserializationFinished_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_ui_NativeSparkScanOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
	public override unsafe void OnOverlayDeserializationFinished (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization.NativeSparkScanDeserializer? p0, global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.UI.NativeSparkScanOverlay? p1, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue? p2)
	{
		const string __id = "onOverlayDeserializationFinished.(Lcom/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializer;Lcom/evsanix/datacapture/barcode/spark/internal/module/ui/NativeSparkScanOverlay;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V";
		try {
			// Argument slots are filled in declaration order, and a null overlay or JSON value is
			// sent as a null reference, the same as for the mode callbacks.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
		}
	}

	/// <summary>
	/// Start notification for overlay deserialization; it has the same argument layout and call
	/// path as the finished overlay callback above.
	/// </summary>
	[global::Android.Runtime.Register ("onOverlayDeserializationStarted", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializer;Lcom/evsanix/datacapture/barcode/spark/internal/module/ui/NativeSparkScanOverlay;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnOverlayDeserializationStarted_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_ui_NativeSparkScanOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
	public override unsafe void OnOverlayDeserializationStarted (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization.NativeSparkScanDeserializer? p0, global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.UI.NativeSparkScanOverlay? p1, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue? p2)
	{
		const string __id = "onOverlayDeserializationStarted.(Lcom/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializer;Lcom/evsanix/datacapture/barcode/spark/internal/module/ui/NativeSparkScanOverlay;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
		}
	}

	/// <summary>
	/// Settings variant: the middle argument is a settings object, so its signature differs from
	/// the mode and overlay callbacks only in that middle class name.
	/// </summary>
	[global::Android.Runtime.Register ("onSettingsDeserializationFinished", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializer;Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnSettingsDeserializationFinished_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
	public override unsafe void OnSettingsDeserializationFinished (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization.NativeSparkScanDeserializer? p0, global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings? p1, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue? p2)
	{
		const string __id = "onSettingsDeserializationFinished.(Lcom/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializer;Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// As in every callback here, nothing is returned and no result is checked; any error
			// from the Java side comes back only as an exception.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
		}
	}

	/// <summary>
	/// The last of the six callbacks, sending the start of settings deserialization to the Java
	/// listener with the same three-argument marshalling.
	/// </summary>
	[global::Android.Runtime.Register ("onSettingsDeserializationStarted", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializer;Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnSettingsDeserializationStarted_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
	public override unsafe void OnSettingsDeserializationStarted (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization.NativeSparkScanDeserializer? p0, global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings? p1, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue? p2)
	{
		const string __id = "onSettingsDeserializationStarted.(Lcom/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializer;Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			// The release order does not matter; these calls only extend the lifetime of the
			// wrappers until the JNI call has finished.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
		}
	}

}
