/*
 * Wraps a Java object that implements the DataCaptureMode interface so managed code can hold it as
 * IDataCaptureMode, binding through its JNI handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Capture {
	/// <summary>
	/// Wraps a Java object that implements DataCaptureMode when one is handed to managed code.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/capture/DataCaptureMode", DoNotGenerateAcw=true)]
	internal class IDataCaptureModeInvoker : global::Java.Lang.Object, IDataCaptureMode {
		/// <summary>
		/// One member table is shared by all instances, and both overrides below read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/capture/DataCaptureMode", typeof (IDataCaptureModeInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The transfer value decides whether this wrapper takes over the JNI reference or leaves
		/// it with the caller.
		/// </summary>
		public IDataCaptureModeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
