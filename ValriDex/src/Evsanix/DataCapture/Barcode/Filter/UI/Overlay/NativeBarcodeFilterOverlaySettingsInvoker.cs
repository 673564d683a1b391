/*
 * Concrete wrapper the runtime uses for Java NativeBarcodeFilterOverlaySettings objects that have
 * no managed subclass behind them. It implements each abstract member of the base by calling the
 * Java method of the same name with virtual dispatch, so the Java object's own implementation
 * runs. Its separate _members cache is keyed to this Invoker type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Filter.UI.Overlay
{
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/filter/ui/overlay/NativeBarcodeFilterOverlaySettings", DoNotGenerateAcw=true)]
	internal class NativeBarcodeFilterOverlaySettingsInvoker : global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.NativeBarcodeFilterOverlaySettings {
		/// <summary>
		/// Kept apart from the base class's cache, so JniPeerMembers and ThresholdType report the
		/// Invoker type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/filter/ui/overlay/NativeBarcodeFilterOverlaySettings", typeof (NativeBarcodeFilterOverlaySettingsInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runtime entry point for wrapping an existing handle, used when Create() or another call
		/// returns an instance of the abstract class.
		/// </summary>
		public NativeBarcodeFilterOverlaySettingsInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.ui.overlay']/class[@name='NativeBarcodeFilterOverlaySettings']/method[@name='getBrush' and count(parameter)=0]"
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush? Brush {
			[global::Android.Runtime.Register ("getBrush", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "GetGetBrushHandler")]
			get {
				const string __id = "getBrush.()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;";
				try {
					// InvokeAbstractObjectMethod dispatches virtually on the Java object. The
					// brush may be null, so unlike OverlayType no ! is applied.
					JniObjectReference _result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush> (_result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setBrush", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V", "GetSetBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler")]
			set {
				const string __id = "setBrush.(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null brush goes to Java as a null reference; otherwise the wrapper's
					// handle is passed, and KeepAlive below holds the wrapper until the call ends.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.ui.overlay']/class[@name='NativeBarcodeFilterOverlaySettings']/method[@name='getOverlayType' and count(parameter)=0]"
		public override unsafe global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.NativeBarcodeFilterHighlightType OverlayType {
			[global::Android.Runtime.Register ("getOverlayType", "()Lcom/evsanix/datacapture/barcode/filter/ui/overlay/NativeBarcodeFilterHighlightType;", "GetGetOverlayTypeHandler")]
			get {
				const string __id = "getOverlayType.()Lcom/evsanix/datacapture/barcode/filter/ui/overlay/NativeBarcodeFilterHighlightType;";
				try {
					JniObjectReference _result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The ! only silences the nullable warning; it performs no null check on what
					// Java returns.
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.NativeBarcodeFilterHighlightType> (_result.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.ui.overlay']/class[@name='NativeBarcodeFilterOverlaySettings']/method[@name='setBarcodeFilterHighlightType' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.filter.ui.overlay.NativeBarcodeFilterHighlightType']]"
		[global::Android.Runtime.Register ("setBarcodeFilterHighlightType", "(Lcom/evsanix/datacapture/barcode/filter/ui/overlay/NativeBarcodeFilterHighlightType;)V", "GetSetBarcodeFilterHighlightType_Lcom_evsanix_datacapture_barcode_filter_ui_overlay_NativeBarcodeFilterHighlightType_Handler")]
		public override unsafe void SetBarcodeFilterHighlightType (global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.NativeBarcodeFilterHighlightType p0)
		{
			const string __id = "setBarcodeFilterHighlightType.(Lcom/evsanix/datacapture/barcode/filter/ui/overlay/NativeBarcodeFilterHighlightType;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same rule as the Brush setter: null becomes a null reference, and KeepAlive
				// holds p0 until the Java call has returned.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}
	}
}
