/*
 * Binds the Java class Rect with only the peer plumbing the Java.Lang.Object base needs. It
 * declares no Java members and no public constructor.
 */
using System;
using Android.Runtime;

namespace Evsanix.DataCapture.Core.Common.Geometry {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='Rect']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/common/geometry/Rect", DoNotGenerateAcw=true)]
	public class Rect : global::Java.Lang.Object {
		/// <summary>
		/// Member table keyed by the JNI class name.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/common/geometry/Rect", typeof (Rect));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected, so instances come from Java references or subclasses.
		/// </summary>
		protected Rect (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
