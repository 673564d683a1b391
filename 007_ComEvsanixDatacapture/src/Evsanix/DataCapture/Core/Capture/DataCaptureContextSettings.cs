using System;
using Android.Runtime;

namespace Evsanix.DataCapture.Core.Capture {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/class[@name='DataCaptureContextSettings']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/capture/DataCaptureContextSettings", DoNotGenerateAcw=true)]
	public class DataCaptureContextSettings : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/capture/DataCaptureContextSettings", typeof (DataCaptureContextSettings));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected DataCaptureContextSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
