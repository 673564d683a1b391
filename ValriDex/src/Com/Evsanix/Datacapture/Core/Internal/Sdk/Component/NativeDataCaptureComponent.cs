/*
 * Opaque peer for the registered Java class; it is not sealed and its handle constructor is
 * protected, so other bindings may derive from it.
 */
using System;
using Android.Runtime;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Component {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.component']/class[@name='NativeDataCaptureComponent']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/component/NativeDataCaptureComponent", DoNotGenerateAcw=true)]
	public class NativeDataCaptureComponent : global::Java.Lang.Object {
		/// <summary>
		/// Created once when the type is first used; the JNI name here must match the Register
		/// attribute or class lookups resolve against the wrong Java class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/component/NativeDataCaptureComponent", typeof (NativeDataCaptureComponent));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected NativeDataCaptureComponent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
