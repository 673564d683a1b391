using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Source {
	// Java listener of a camera's torch; the Invoker holds the connector through which Java calls a managed one.
	[Register ("com/evsanix/datacapture/core/source/TorchListener", "", "Evsanix.DataCapture.Core.Source.ITorchListenerInvoker")]
	public interface ITorchListener : IJavaObject, IDisposable, IJavaPeerable {
		[Register ("onTorchStateChanged", "(Lcom/evsanix/datacapture/core/source/TorchState;)V", "GetOnTorchStateChanged_Lcom_evsanix_datacapture_core_source_TorchState_Handler:Evsanix.DataCapture.Core.Source.ITorchListenerInvoker, ValriDex")]
		void OnTorchStateChanged (global::Evsanix.DataCapture.Core.Source.TorchState state);
	}
}
