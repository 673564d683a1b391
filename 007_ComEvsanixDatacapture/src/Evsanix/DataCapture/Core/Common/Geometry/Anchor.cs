using System;
using Android.Runtime;

namespace Evsanix.DataCapture.Core.Common.Geometry {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='Anchor']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/common/geometry/Anchor", DoNotGenerateAcw=true)]
	public sealed class Anchor : global::Java.Lang.Enum {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/common/geometry/Anchor", typeof (Anchor));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal Anchor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
