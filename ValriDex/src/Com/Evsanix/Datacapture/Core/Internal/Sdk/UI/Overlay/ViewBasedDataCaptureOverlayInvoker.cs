/*
 * A concrete wrapper the runtime uses for a Java ViewBasedDataCaptureOverlay whose class has no
 * managed subclass, because the abstract base cannot be instantiated.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay
{

	[global::Android.Runtime.RegisterAttribute ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/ViewBasedDataCaptureOverlay", DoNotGenerateAcw=true)]
	internal class ViewBasedDataCaptureOverlayInvoker : global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.ViewBasedDataCaptureOverlay {
		/// <summary>
		/// Uses the same Java class name as the base but is keyed to this type, so ThresholdType
		/// reports the invoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/ViewBasedDataCaptureOverlay", typeof (ViewBasedDataCaptureOverlayInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public ViewBasedDataCaptureOverlayInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

	}
}
