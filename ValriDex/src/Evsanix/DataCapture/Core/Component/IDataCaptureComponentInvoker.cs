/*
 * Supplies the concrete peer type that the interface's Register attribute names, so a Java
 * DataCaptureComponent handle can be exposed as IDataCaptureComponent. The interface declares no
 * members, so the invoker only carries its peer table and the handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Component {
	/// <summary>
	/// Wraps a Java object that implements DataCaptureComponent when one is handed to managed code.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/component/DataCaptureComponent", DoNotGenerateAcw=true)]
	internal class IDataCaptureComponentInvoker : global::Java.Lang.Object, IDataCaptureComponent {
		/// <summary>
		/// Bound to the Java interface name, with this invoker as the managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/component/DataCaptureComponent", typeof (IDataCaptureComponentInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Public handle constructor for wrapping a Java object as IDataCaptureComponent.
		/// </summary>
		public IDataCaptureComponentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
