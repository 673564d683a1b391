using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Spark.Capture {
	// Java interface of the Spark settings; SparkScanSettings implements it, ISparkScanSettingsProxyInvoker calls a Java-side one.
	[Register ("com/evsanix/datacapture/barcode/spark/capture/SparkScanSettingsProxy", "", "Evsanix.DataCapture.Barcode.Spark.Capture.ISparkScanSettingsProxyInvoker")]
	public interface ISparkScanSettingsProxy : IJavaObject, IDisposable, IJavaPeerable {
		ICollection<global::Evsanix.DataCapture.Barcode.Data.Symbology> EnabledSymbologies {
			[Register ("getEnabledSymbologies", "()Ljava/util/Set;", "GetGetEnabledSymbologiesHandler:Evsanix.DataCapture.Barcode.Spark.Capture.ISparkScanSettingsProxyInvoker, ValriDex")] get;
		}

		[Register ("_impl", "()Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;", "Get_implHandler:Evsanix.DataCapture.Barcode.Spark.Capture.ISparkScanSettingsProxyInvoker, ValriDex")]
		global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings _impl ();

		[Register ("enableSymbologies", "(Ljava/util/Set;)V", "GetEnableSymbologies_Ljava_util_Set_Handler:Evsanix.DataCapture.Barcode.Spark.Capture.ISparkScanSettingsProxyInvoker, ValriDex")]
		void EnableSymbologies (ICollection<global::Evsanix.DataCapture.Barcode.Data.Symbology> symbologies);

		[Register ("enableSymbology", "(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", "GetEnableSymbology_Lcom_evsanix_datacapture_barcode_data_Symbology_ZHandler:Evsanix.DataCapture.Barcode.Spark.Capture.ISparkScanSettingsProxyInvoker, ValriDex")]
		void EnableSymbology (global::Evsanix.DataCapture.Barcode.Data.Symbology symbology, bool enabled);

		[Register ("getSymbologySettings", "(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;", "GetGetSymbologySettings_Lcom_evsanix_datacapture_barcode_data_Symbology_Handler:Evsanix.DataCapture.Barcode.Spark.Capture.ISparkScanSettingsProxyInvoker, ValriDex")]
		global::Evsanix.DataCapture.Barcode.Capture.SymbologySettings GetSymbologySettings (global::Evsanix.DataCapture.Barcode.Data.Symbology symbology);
	}
}
