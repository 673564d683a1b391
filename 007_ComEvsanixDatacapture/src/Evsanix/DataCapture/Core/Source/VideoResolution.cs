using System;
using Android.Runtime;

namespace Evsanix.DataCapture.Core.Source {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='VideoResolution']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/source/VideoResolution", DoNotGenerateAcw=true)]
	public sealed class VideoResolution : global::Java.Lang.Enum {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/source/VideoResolution", typeof (VideoResolution));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal VideoResolution (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
