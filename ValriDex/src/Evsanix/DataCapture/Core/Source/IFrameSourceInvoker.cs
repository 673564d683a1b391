using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Source {
	/// <summary>
	/// Wraps a Java object that implements FrameSource when one is handed to managed code.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/source/FrameSource", DoNotGenerateAcw=true)]
	internal class IFrameSourceInvoker : global::Java.Lang.Object, IFrameSource {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/source/FrameSource", typeof (IFrameSourceInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public IFrameSourceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
