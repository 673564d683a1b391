using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Area {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.area']/interface[@name='LocationSelection']"
	[Register ("com/evsanix/datacapture/core/area/LocationSelection", "", "Evsanix.DataCapture.Core.Area.ILocationSelectionInvoker")]
	public interface ILocationSelection : IJavaObject, IDisposable, IJavaPeerable {
	}
}
