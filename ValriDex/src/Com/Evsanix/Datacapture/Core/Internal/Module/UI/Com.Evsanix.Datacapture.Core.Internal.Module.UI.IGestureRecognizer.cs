using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/interface[@name='GestureRecognizer']"
	[Register ("com/evsanix/datacapture/core/internal/module/ui/GestureRecognizer", "", "Com.Evsanix.Datacapture.Core.Internal.Module.UI.IGestureRecognizerInvoker")]
	public interface IGestureRecognizer : IJavaObject, IDisposable, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/interface[@name='GestureRecognizer']/method[@name='a' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.ui.GestureListener'] and parameter[2][@type='java.util.EnumSet&lt;com.evsanix.datacapture.core.internal.sdk.ui.RecognizedGesture&gt;'] and count(typeConstraintParameters)=0]"
		[Register ("a", "(Lcom/evsanix/datacapture/core/internal/module/ui/GestureListener;Ljava/util/EnumSet;)V", "GetA_Lcom_evsanix_datacapture_core_internal_module_ui_GestureListener_Ljava_util_EnumSet_Handler:Com.Evsanix.Datacapture.Core.Internal.Module.UI.IGestureRecognizerInvoker, ValriDex")]
		void A (Com.Evsanix.Datacapture.Core.Internal.Module.UI.GestureListener p0, Java.Util.EnumSet p1);
	}
}
