using System;
using Android.Runtime;

namespace Evsanix.DataCapture.Core.Capture {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/class[@name='DataCaptureContext']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/capture/DataCaptureContext", DoNotGenerateAcw=true)]
	public class DataCaptureContext : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/capture/DataCaptureContext", typeof (DataCaptureContext));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected DataCaptureContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
