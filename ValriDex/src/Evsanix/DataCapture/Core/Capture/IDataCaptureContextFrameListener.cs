/*
 * Declares four callbacks, each tied by its Register attribute to a Java method name, a JNI
 * signature and a handler getter in the Invoker. When a managed class implements this interface,
 * those getters supply the delegates that let Java calls reach it. When a Java object implements
 * the interface, managed code reaches it through the Invoker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Capture {
	// Java listener of the frames a DataCaptureContext processes; the Invoker holds the connectors through which Java calls a managed one.
	[Register ("com/evsanix/datacapture/core/capture/DataCaptureContextFrameListener", "", "Evsanix.DataCapture.Core.Capture.IDataCaptureContextFrameListenerInvoker")]
	public interface IDataCaptureContextFrameListener : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// The third Register argument names the static getter and the assembly that the runtime
		/// resolves by string. Renaming that getter in the Invoker breaks the binding.
		/// </summary>
		[Register ("onFrameProcessingStarted", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/data/FrameData;)V", "GetOnFrameProcessingStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_Handler:Evsanix.DataCapture.Core.Capture.IDataCaptureContextFrameListenerInvoker, ValriDex")]
		void OnFrameProcessingStarted (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext, global::Evsanix.DataCapture.Core.Data.IFrameData frameData);

		[Register ("onFrameProcessingFinished", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/data/FrameData;)V", "GetOnFrameProcessingFinished_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_Handler:Evsanix.DataCapture.Core.Capture.IDataCaptureContextFrameListenerInvoker, ValriDex")]
		void OnFrameProcessingFinished (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext, global::Evsanix.DataCapture.Core.Data.IFrameData frameData);

		/// <summary>
		/// This callback takes only the context, so its handler uses the one-reference delegate
		/// shape rather than the two-reference one above.
		/// </summary>
		[Register ("onObservationStarted", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V", "GetOnObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Handler:Evsanix.DataCapture.Core.Capture.IDataCaptureContextFrameListenerInvoker, ValriDex")]
		void OnObservationStarted (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext);

		[Register ("onObservationStopped", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V", "GetOnObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Handler:Evsanix.DataCapture.Core.Capture.IDataCaptureContextFrameListenerInvoker, ValriDex")]
		void OnObservationStopped (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext);
	}
}
