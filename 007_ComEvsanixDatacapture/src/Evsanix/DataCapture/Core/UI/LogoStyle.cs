using System;
using Android.Runtime;

namespace Evsanix.DataCapture.Core.UI {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.ui']/class[@name='LogoStyle']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/ui/LogoStyle", DoNotGenerateAcw=true)]
	public sealed class LogoStyle : global::Java.Lang.Enum {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/ui/LogoStyle", typeof (LogoStyle));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal LogoStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
