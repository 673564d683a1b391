using System;
using Android.Runtime;

namespace Evsanix.DataCapture.Core.UI.Style {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.style']/class[@name='Brush']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/ui/style/Brush", DoNotGenerateAcw=true)]
	public class Brush : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/ui/style/Brush", typeof (Brush));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Brush (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
