/*
 * Wraps a Java object of the registered class for use as an opaque value in managed code; the type
 * carries only the shared JNI class data.
 */
using System;
using Android.Runtime;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Json {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue", DoNotGenerateAcw=true)]
	public class NativeJsonValue : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue", typeof (NativeJsonValue));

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
		/// Protected handle constructor: Java creates the object and managed code only wraps it;
		/// transfer sets who owns the reference.
		/// </summary>
		protected NativeJsonValue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
