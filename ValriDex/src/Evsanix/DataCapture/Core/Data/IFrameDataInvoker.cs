using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Data {
	/// <summary>
	/// Wraps a Java object that implements FrameData when one is handed to managed code.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/data/FrameData", DoNotGenerateAcw=true)]
	internal class IFrameDataInvoker : global::Java.Lang.Object, IFrameData {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/data/FrameData", typeof (IFrameDataInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public IFrameDataInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
