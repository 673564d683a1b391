using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Source {
	/// <summary>
	/// Wraps a Java object that implements TorchListener when one is handed to managed code.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/source/TorchListener", DoNotGenerateAcw=true)]
	internal class ITorchListenerInvoker : global::Java.Lang.Object, ITorchListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/source/TorchListener", typeof (ITorchListenerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public ITorchListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
