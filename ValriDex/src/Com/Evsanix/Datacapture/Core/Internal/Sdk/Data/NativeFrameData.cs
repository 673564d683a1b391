/*
 * Holds a Java object of the registered class as a managed value with no members of its own, built
 * only from an existing JNI handle.
 */
using System;
using Android.Runtime;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Data {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.data']/class[@name='NativeFrameData']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/data/NativeFrameData", DoNotGenerateAcw=true)]
	public class NativeFrameData : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/data/NativeFrameData", typeof (NativeFrameData));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Resolved from the shared lookup data, not per instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// transfer says whether this wrapper takes over the given JNI reference or leaves it with
		/// the caller.
		/// </summary>
		protected NativeFrameData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
