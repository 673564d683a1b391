/*
 * Unsealed managed peer for a Java JsonValue object that has no members of its own, only the peer
 * wiring. Its constructor is protected, so instances come from wrapping Java handles or from
 * subclasses.
 */
using System;
using Android.Runtime;

namespace Evsanix.DataCapture.Core.Json {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.json']/class[@name='JsonValue']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/json/JsonValue", DoNotGenerateAcw=true)]
	public class JsonValue : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/json/JsonValue", typeof (JsonValue));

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
		/// Protected, so only subclasses and the runtime's wrapping use it; transfer says how the
		/// handle is owned.
		/// </summary>
		protected JsonValue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
