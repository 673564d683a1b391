using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Viewfinder {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/interface[@name='Viewfinder']"
	[Register ("com/evsanix/datacapture/core/ui/viewfinder/Viewfinder", "", "Evsanix.DataCapture.Core.UI.Viewfinder.IViewfinderInvoker")]
	public interface IViewfinder : IJavaObject, IDisposable, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/interface[@name='Viewfinder']/method[@name='_viewfinderImpl' and count(parameter)=0]"
		[Register ("_viewfinderImpl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;", "Get_viewfinderImplHandler:Evsanix.DataCapture.Core.UI.Viewfinder.IViewfinderInvoker, ValriDex")]
		global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder _viewfinderImpl ();
	}
}
