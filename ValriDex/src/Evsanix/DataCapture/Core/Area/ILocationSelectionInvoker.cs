/*
 * Gives managed code a typed wrapper for any Java object that implements LocationSelection. The
 * interface declares no members, so the wrapper only has to supply the peer members and the
 * managed type that the Java.Lang.Object base needs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Area {
	/// <summary>
	/// Wraps a Java object that implements LocationSelection when one is handed to managed code.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/area/LocationSelection", DoNotGenerateAcw=true)]
	internal class ILocationSelectionInvoker : global::Java.Lang.Object, ILocationSelection {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/area/LocationSelection", typeof (ILocationSelectionInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Takes over or copies the handle, as the transfer value says.
		/// </summary>
		public ILocationSelectionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
