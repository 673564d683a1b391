/*
 * Managed peer for the registered Java class: one static record resolves the class, the threshold
 * overrides report it to the Java.Lang.Object base, and the constructor wraps handles Java hands
 * over.
 */
using System;
using Android.Runtime;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='NativeDataCaptureOverlay']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay", DoNotGenerateAcw=true)]
	public class NativeDataCaptureOverlay : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay", typeof (NativeDataCaptureOverlay));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type matching the Java class; together with ThresholdClass it marks where this
		/// binding sits in the type hierarchy.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected NativeDataCaptureOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
