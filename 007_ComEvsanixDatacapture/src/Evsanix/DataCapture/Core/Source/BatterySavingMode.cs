using System;
using Android.Runtime;

namespace Evsanix.DataCapture.Core.Source {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='BatterySavingMode']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/source/BatterySavingMode", DoNotGenerateAcw=true)]
	public sealed class BatterySavingMode : global::Java.Lang.Enum {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/source/BatterySavingMode", typeof (BatterySavingMode));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal BatterySavingMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
