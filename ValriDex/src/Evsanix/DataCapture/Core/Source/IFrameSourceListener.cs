/*
 * Declares the managed side of the Java listener that a frame source notifies: frame output with
 * its frame data, observation start and stop, and state changes carrying a FrameSourceState. A
 * managed class implementing it receives these calls from Java through the static handlers in
 * IFrameSourceListenerInvoker. A Java listener handed to managed code is wrapped by that invoker,
 * so the same methods then call into Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Source {
	// Java listener of a FrameSource; the Invoker holds the connectors through which Java calls a managed one.
	[Register ("com/evsanix/datacapture/core/source/FrameSourceListener", "", "Evsanix.DataCapture.Core.Source.IFrameSourceListenerInvoker")]
	public interface IFrameSourceListener : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// The third Register argument names the handler getter, its type and its assembly.
		/// Renaming or moving that getter in the invoker stops Java from reaching this method.
		/// </summary>
		[Register ("onFrameOutput", "(Lcom/evsanix/datacapture/core/source/FrameSource;Lcom/evsanix/datacapture/core/data/FrameData;)V", "GetOnFrameOutput_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_data_FrameData_Handler:Evsanix.DataCapture.Core.Source.IFrameSourceListenerInvoker, ValriDex")]
		void OnFrameOutput (global::Evsanix.DataCapture.Core.Source.IFrameSource source, global::Evsanix.DataCapture.Core.Data.IFrameData frame);

		/// <summary>
		/// Start and stop carry only the source, so the handlers use the one-handle delegate shape.
		/// </summary>
		[Register ("onObservationStarted", "(Lcom/evsanix/datacapture/core/source/FrameSource;)V", "GetOnObservationStarted_Lcom_evsanix_datacapture_core_source_FrameSource_Handler:Evsanix.DataCapture.Core.Source.IFrameSourceListenerInvoker, ValriDex")]
		void OnObservationStarted (global::Evsanix.DataCapture.Core.Source.IFrameSource source);

		[Register ("onObservationStopped", "(Lcom/evsanix/datacapture/core/source/FrameSource;)V", "GetOnObservationStopped_Lcom_evsanix_datacapture_core_source_FrameSource_Handler:Evsanix.DataCapture.Core.Source.IFrameSourceListenerInvoker, ValriDex")]
		void OnObservationStopped (global::Evsanix.DataCapture.Core.Source.IFrameSource source);

		/// <summary>
		/// newState arrives as a FrameSourceState wrapper holding one of its constants, such as On
		/// or Standby.
		/// </summary>
		[Register ("onStateChanged", "(Lcom/evsanix/datacapture/core/source/FrameSource;Lcom/evsanix/datacapture/core/source/FrameSourceState;)V", "GetOnStateChanged_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_source_FrameSourceState_Handler:Evsanix.DataCapture.Core.Source.IFrameSourceListenerInvoker, ValriDex")]
		void OnStateChanged (global::Evsanix.DataCapture.Core.Source.IFrameSource source, global::Evsanix.DataCapture.Core.Source.FrameSourceState newState);
	}
}
