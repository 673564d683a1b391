using System;
using Android.Runtime;

namespace Evsanix.DataCapture.Core.UI.Viewfinder {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.viewfinder']/class[@name='RectangularViewfinderAnimation']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderAnimation", DoNotGenerateAcw=true)]
	public class RectangularViewfinderAnimation : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderAnimation", typeof (RectangularViewfinderAnimation));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected RectangularViewfinderAnimation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
