using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Source.Camera.Behavior {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source.camera.behavior']/interface[@name='CameraBehaviorDelegate']"
	[Register ("com/evsanix/datacapture/core/internal/module/source/camera/behavior/CameraBehaviorDelegate", "", "Com.Evsanix.Datacapture.Core.Internal.Module.Source.Camera.Behavior.ICameraBehaviorDelegateInvoker")]
	public interface ICameraBehaviorDelegate : IJavaObject, IDisposable, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source.camera.behavior']/interface[@name='CameraBehaviorDelegate']/method[@name='a' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.source.CameraSettings'] and parameter[2][@type='java.lang.Runnable'] and count(typeConstraintParameters)=0]"
		[Register ("a", "(Lcom/evsanix/datacapture/core/source/CameraSettings;Ljava/lang/Runnable;)V", "GetA_Lcom_evsanix_datacapture_core_source_CameraSettings_Ljava_lang_Runnable_Handler:Com.Evsanix.Datacapture.Core.Internal.Module.Source.Camera.Behavior.ICameraBehaviorDelegateInvoker, ValriDex")]
		void A (global::Evsanix.DataCapture.Core.Source.CameraSettings p0, Java.Lang.IRunnable p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source.camera.behavior']/interface[@name='CameraBehaviorDelegate']/method[@name='a' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.source.TorchListener'] and count(typeConstraintParameters)=0]"
		[Register ("a", "(Lcom/evsanix/datacapture/core/source/TorchListener;)V", "GetA_Lcom_evsanix_datacapture_core_source_TorchListener_Handler:Com.Evsanix.Datacapture.Core.Internal.Module.Source.Camera.Behavior.ICameraBehaviorDelegateInvoker, ValriDex")]
		void A (global::Evsanix.DataCapture.Core.Source.ITorchListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source.camera.behavior']/interface[@name='CameraBehaviorDelegate']/method[@name='a' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.source.TorchState'] and parameter[2][@type='kotlin.jvm.functions.Function0&lt;? extends kotlin.Unit&gt;'] and count(typeConstraintParameters)=0]"
		[Register ("a", "(Lcom/evsanix/datacapture/core/source/TorchState;Lkotlin/jvm/functions/Function0;)V", "GetA_Lcom_evsanix_datacapture_core_source_TorchState_Lkotlin_jvm_functions_Function0_Handler:Com.Evsanix.Datacapture.Core.Internal.Module.Source.Camera.Behavior.ICameraBehaviorDelegateInvoker, ValriDex")]
		void A (global::Evsanix.DataCapture.Core.Source.TorchState p0, Kotlin.Jvm.Functions.IFunction0 p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source.camera.behavior']/interface[@name='CameraBehaviorDelegate']/method[@name='b' and count(parameter)=0 and count(typeConstraintParameters)=0]"
		[Register ("b", "()Lcom/evsanix/datacapture/core/source/TorchState;", "GetBHandler:Com.Evsanix.Datacapture.Core.Internal.Module.Source.Camera.Behavior.ICameraBehaviorDelegateInvoker, ValriDex")]
		global::Evsanix.DataCapture.Core.Source.TorchState B ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source.camera.behavior']/interface[@name='CameraBehaviorDelegate']/method[@name='b' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.source.TorchListener'] and count(typeConstraintParameters)=0]"
		[Register ("b", "(Lcom/evsanix/datacapture/core/source/TorchListener;)V", "GetB_Lcom_evsanix_datacapture_core_source_TorchListener_Handler:Com.Evsanix.Datacapture.Core.Internal.Module.Source.Camera.Behavior.ICameraBehaviorDelegateInvoker, ValriDex")]
		void B (global::Evsanix.DataCapture.Core.Source.ITorchListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source.camera.behavior']/interface[@name='CameraBehaviorDelegate']/method[@name='c' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.source.TorchListener'] and count(typeConstraintParameters)=0]"
		[Register ("c", "(Lcom/evsanix/datacapture/core/source/TorchListener;)V", "GetC_Lcom_evsanix_datacapture_core_source_TorchListener_Handler:Com.Evsanix.Datacapture.Core.Internal.Module.Source.Camera.Behavior.ICameraBehaviorDelegateInvoker, ValriDex")]
		void C (global::Evsanix.DataCapture.Core.Source.ITorchListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source.camera.behavior']/interface[@name='CameraBehaviorDelegate']/method[@name='d' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.source.TorchListener'] and count(typeConstraintParameters)=0]"
		[Register ("d", "(Lcom/evsanix/datacapture/core/source/TorchListener;)V", "GetD_Lcom_evsanix_datacapture_core_source_TorchListener_Handler:Com.Evsanix.Datacapture.Core.Internal.Module.Source.Camera.Behavior.ICameraBehaviorDelegateInvoker, ValriDex")]
		void D (global::Evsanix.DataCapture.Core.Source.ITorchListener p0);
	}
}
