/*
 * Declares six callbacks through which a capture context reports a new frame source, modes being
 * added or removed, observation starting or stopping, and status changes. Each Register attribute
 * ties a method to its Java name, its JNI signature and the Invoker getter whose delegate forwards
 * Java calls to a managed implementation. The runtime matches these as strings, so they must stay
 * in step with the Invoker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Capture {
	// Java listener of DataCaptureContext; the Invoker calls a Java-side one and holds the connectors through which Java calls a managed one.
	[Register ("com/evsanix/datacapture/core/capture/DataCaptureContextListener", "", "Evsanix.DataCapture.Core.Capture.IDataCaptureContextListenerInvoker")]
	public interface IDataCaptureContextListener : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// The frame source arrives typed as IFrameSource, so a Java object of any class that
		/// implements it can be wrapped.
		/// </summary>
		[Register ("onFrameSourceChanged", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/source/FrameSource;)V", "GetOnFrameSourceChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_source_FrameSource_Handler:Evsanix.DataCapture.Core.Capture.IDataCaptureContextListenerInvoker, ValriDex")]
		void OnFrameSourceChanged (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext, global::Evsanix.DataCapture.Core.Source.IFrameSource frameSource);

		/// <summary>
		/// Mode added and mode removed share one signature shape; only the Java method name and the
		/// handler getter differ.
		/// </summary>
		[Register ("onModeAdded", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/capture/DataCaptureMode;)V", "GetOnModeAdded_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_Handler:Evsanix.DataCapture.Core.Capture.IDataCaptureContextListenerInvoker, ValriDex")]
		void OnModeAdded (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext, global::Evsanix.DataCapture.Core.Capture.IDataCaptureMode mode);

		[Register ("onModeRemoved", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/capture/DataCaptureMode;)V", "GetOnModeRemoved_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_Handler:Evsanix.DataCapture.Core.Capture.IDataCaptureContextListenerInvoker, ValriDex")]
		void OnModeRemoved (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext, global::Evsanix.DataCapture.Core.Capture.IDataCaptureMode mode);

		/// <summary>
		/// These two observation callbacks have the same Java names and signatures as on the frame
		/// listener, but they bind to this interface's own Invoker.
		/// </summary>
		[Register ("onObservationStarted", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V", "GetOnObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Handler:Evsanix.DataCapture.Core.Capture.IDataCaptureContextListenerInvoker, ValriDex")]
		void OnObservationStarted (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext);

		[Register ("onObservationStopped", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V", "GetOnObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Handler:Evsanix.DataCapture.Core.Capture.IDataCaptureContextListenerInvoker, ValriDex")]
		void OnObservationStopped (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext);

		/// <summary>
		/// ContextStatus crosses as a wrapped Java object rather than a .NET enum, so the argument
		/// can be null.
		/// </summary>
		[Register ("onStatusChanged", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/common/ContextStatus;)V", "GetOnStatusChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_common_ContextStatus_Handler:Evsanix.DataCapture.Core.Capture.IDataCaptureContextListenerInvoker, ValriDex")]
		void OnStatusChanged (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext, global::Evsanix.DataCapture.Core.Common.ContextStatus status);
	}
}
