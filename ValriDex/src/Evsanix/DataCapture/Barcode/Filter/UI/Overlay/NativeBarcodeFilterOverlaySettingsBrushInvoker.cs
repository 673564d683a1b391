/*
 * Gives the runtime a concrete type for wrapping Java NativeBarcodeFilterOverlaySettingsBrush
 * objects, because the base class is abstract and cannot be instantiated. It adds only its own JNI
 * member cache and a handle-taking constructor, as the base has no abstract members to forward.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Filter.UI.Overlay
{
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/filter/ui/overlay/NativeBarcodeFilterOverlaySettingsBrush", DoNotGenerateAcw=true)]
	internal class NativeBarcodeFilterOverlaySettingsBrushInvoker : global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.NativeBarcodeFilterOverlaySettingsBrush {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/filter/ui/overlay/NativeBarcodeFilterOverlaySettingsBrush", typeof (NativeBarcodeFilterOverlaySettingsBrushInvoker));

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
		/// Called by the runtime with an existing Java handle; transfer decides whether this
		/// wrapper owns it.
		/// </summary>
		public NativeBarcodeFilterOverlaySettingsBrushInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
