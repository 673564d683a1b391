using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI {
	// Java listener of a view's size; the Invoker holds the connector through which Java calls a managed one.
	[Register ("com/evsanix/datacapture/core/ui/DataCaptureViewSizeListener", "", "Evsanix.DataCapture.Core.UI.IDataCaptureViewSizeListenerInvoker")]
	public interface IDataCaptureViewSizeListener : IJavaObject, IDisposable, IJavaPeerable {
		[Register ("onSizeChanged", "(Lcom/evsanix/datacapture/core/ui/DataCaptureView;III)V", "GetOnSizeChanged_Lcom_evsanix_datacapture_core_ui_DataCaptureView_IIIHandler:Evsanix.DataCapture.Core.UI.IDataCaptureViewSizeListenerInvoker, ValriDex")]
		void OnSizeChanged (global::Evsanix.DataCapture.Core.UI.DataCaptureView view, int width, int height, int screenRotation);
	}
}
