/*
 * Binds a Java holder for on-screen hints so .NET code can show and hide guidance and toast hints,
 * read the platform hint presenter, and get or set the viewfinder rectangle. IHintHolderV2Invoker,
 * named in each Register attribute, forwards the calls. Show and hide come in pairs that take the
 * same hint type: the guidance methods take NativeGuidanceHint and the toast methods take
 * NativeToastHint. Their Java names end in a hyphenated suffix that a C# identifier cannot hold,
 * so the C# names drop it while each Register attribute keeps the exact Java name. The bridge
 * looks methods up by that string, so it must stay exactly as written.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Hint {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.hint']/interface[@name='HintHolderV2']"
	[Register ("com/evsanix/datacapture/core/internal/sdk/ui/hint/HintHolderV2", "", "Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Hint.IHintHolderV2Invoker")]
	public interface IHintHolderV2 : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Getter only, mapped to getPlatformHintPresenter with a return of
		/// NativePlatformHintPresenter. Nothing in this interface replaces the presenter from .NET.
		/// </summary>
		Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativePlatformHintPresenter PlatformHintPresenter {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.hint']/interface[@name='HintHolderV2']/method[@name='getPlatformHintPresenter' and count(parameter)=0]"
			[Register ("getPlatformHintPresenter", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativePlatformHintPresenter;", "GetGetPlatformHintPresenterHandler:Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Hint.IHintHolderV2Invoker, ValriDex")]
			get;
		}

		/// <summary>
		/// Both accessors are bound: get maps to getViewFinderRect and set maps to
		/// setViewFinderRect. A rectangle assigned here is handed to the Java object, and later
		/// reads come back through its getter. The type is the Evsanix geometry Rect, not
		/// Android.Graphics.Rect, so an Android rectangle cannot be passed in directly.
		/// </summary>
		global::Evsanix.DataCapture.Core.Common.Geometry.Rect ViewFinderRect {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.hint']/interface[@name='HintHolderV2']/method[@name='getViewFinderRect' and count(parameter)=0]"
			[Register ("getViewFinderRect", "()Lcom/evsanix/datacapture/core/common/geometry/Rect;", "GetGetViewFinderRectHandler:Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Hint.IHintHolderV2Invoker, ValriDex")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.hint']/interface[@name='HintHolderV2']/method[@name='setViewFinderRect' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.Rect']]"
			[Register ("setViewFinderRect", "(Lcom/evsanix/datacapture/core/common/geometry/Rect;)V", "GetSetViewFinderRect_Lcom_evsanix_datacapture_core_common_geometry_Rect_Handler:Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Hint.IHintHolderV2Invoker, ValriDex")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.hint']/interface[@name='HintHolderV2']/method[@name='hideGuidance-xQ0zqIA' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.ui.NativeGuidanceHint']]"
		[Register ("hideGuidance-xQ0zqIA", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeGuidanceHint;)V", "GetHideGuidance_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_Handler:Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Hint.IHintHolderV2Invoker, ValriDex")]
		void HideGuidance (Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHint p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.hint']/interface[@name='HintHolderV2']/method[@name='hideToast-sNLnd7M' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.ui.NativeToastHint']]"
		[Register ("hideToast-sNLnd7M", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeToastHint;)V", "GetHideToast_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_Handler:Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Hint.IHintHolderV2Invoker, ValriDex")]
		void HideToast (Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeToastHint p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.hint']/interface[@name='HintHolderV2']/method[@name='showGuidance-xQ0zqIA' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.ui.NativeGuidanceHint']]"
		[Register ("showGuidance-xQ0zqIA", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeGuidanceHint;)V", "GetShowGuidance_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGuidanceHint_Handler:Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Hint.IHintHolderV2Invoker, ValriDex")]
		void ShowGuidance (Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHint p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.hint']/interface[@name='HintHolderV2']/method[@name='showToast-sNLnd7M' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.ui.NativeToastHint']]"
		[Register ("showToast-sNLnd7M", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeToastHint;)V", "GetShowToast_Lcom_evsanix_datacapture_core_internal_module_ui_NativeToastHint_Handler:Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Hint.IHintHolderV2Invoker, ValriDex")]
		void ShowToast (Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeToastHint p0);
	}
}
