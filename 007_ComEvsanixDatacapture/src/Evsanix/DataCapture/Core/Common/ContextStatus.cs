using System;
using Android.Runtime;

namespace Evsanix.DataCapture.Core.Common {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.common']/class[@name='ContextStatus']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/common/ContextStatus", DoNotGenerateAcw=true)]
	public class ContextStatus : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/common/ContextStatus", typeof (ContextStatus));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ContextStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
