using System;
using Android.Runtime;

namespace Evsanix.DataCapture.Core.Source {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='Camera']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/source/Camera", DoNotGenerateAcw=true)]
	public class Camera : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/source/Camera", typeof (Camera));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Camera (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
