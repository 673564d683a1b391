/*
 * Declares six abstract callbacks, one Started and one Finished for each of three kinds of object:
 * the scanning mode, its overlay and its settings. Every callback receives the deserializer, the
 * object concerned and a JSON value. Each Register attribute maps a method to its Java name and
 * JNI signature, so that calls from the Java side land on a managed override. Unlike the sealed
 * peers, this class can only be used through a subclass that implements all six methods. It has no
 * public constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization {
	// Java listener of the Spark deserializer; NativeSparkScanDeserializerListenerInvoker calls a Java-side one.
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializerListener", DoNotGenerateAcw=true)]
	public abstract class NativeSparkScanDeserializerListener : global::Java.Lang.Object {
		/// <summary>
		/// Created once for the type; it gives the JNI class name that the base class uses to
		/// resolve the Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializerListener", typeof (NativeSparkScanDeserializerListener));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Hands the Java class handle from _members to the base class; ThresholdType below does
		/// the same for the managed type.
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
		/// The only constructor is protected and takes an existing Java reference and its ownership
		/// mode. A subclass therefore starts by wrapping a Java object, and transfer decides
		/// whether the wrapper owns that JNI reference.
		/// </summary>
		protected NativeSparkScanDeserializerListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The Register signature reads as three object arguments and a void return, and the third
		/// string names the connector the runtime uses to route the Java call here. All three
		/// parameters are nullable, so an override must cope with any of them being null.
		/// </summary>
		[Register ("onModeDeserializationFinished", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializer;Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnModeDeserializationFinished_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public abstract void OnModeDeserializationFinished (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization.NativeSparkScanDeserializer? p0, global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan? p1, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue? p2);

		/// <summary>
		/// Takes the same three kinds of argument as the Finished callback above: the deserializer,
		/// the mode and the JSON value, any of which may be null.
		/// </summary>
		[Register ("onModeDeserializationStarted", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializer;Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnModeDeserializationStarted_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public abstract void OnModeDeserializationStarted (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization.NativeSparkScanDeserializer? p0, global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan? p1, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue? p2);

		/// <summary>
		/// The second argument is the overlay rather than the mode; the first and third are the
		/// deserializer and a JSON value, all nullable.
		/// </summary>
		[Register ("onOverlayDeserializationFinished", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializer;Lcom/evsanix/datacapture/barcode/spark/internal/module/ui/NativeSparkScanOverlay;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnOverlayDeserializationFinished_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_ui_NativeSparkScanOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public abstract void OnOverlayDeserializationFinished (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization.NativeSparkScanDeserializer? p0, global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.UI.NativeSparkScanOverlay? p1, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue? p2);

		/// <summary>
		/// Receives the deserializer, the overlay and a JSON value, each possibly null.
		/// </summary>
		[Register ("onOverlayDeserializationStarted", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializer;Lcom/evsanix/datacapture/barcode/spark/internal/module/ui/NativeSparkScanOverlay;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnOverlayDeserializationStarted_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_ui_NativeSparkScanOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public abstract void OnOverlayDeserializationStarted (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization.NativeSparkScanDeserializer? p0, global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.UI.NativeSparkScanOverlay? p1, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue? p2);

		/// <summary>
		/// The second argument is the settings object; like the others, each argument may be null
		/// and the method returns nothing.
		/// </summary>
		[Register ("onSettingsDeserializationFinished", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializer;Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnSettingsDeserializationFinished_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public abstract void OnSettingsDeserializationFinished (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization.NativeSparkScanDeserializer? p0, global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings? p1, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue? p2);

		/// <summary>
		/// Same arguments as the settings Finished callback: the deserializer, the settings and a
		/// JSON value.
		/// </summary>
		[Register ("onSettingsDeserializationStarted", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializer;Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnSettingsDeserializationStarted_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public abstract void OnSettingsDeserializationStarted (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization.NativeSparkScanDeserializer? p0, global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings? p1, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue? p2);
	}
}
