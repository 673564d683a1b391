/*
 * A plain peer for the registered Java class with no callback members: it holds the shared JNI
 * lookup data and a constructor that wraps an existing handle.
 */
using System;
using Android.Runtime;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Lifecycle {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.lifecycle']/class[@name='AppLifecycleListener']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/lifecycle/AppLifecycleListener", DoNotGenerateAcw=true)]
	public class AppLifecycleListener : global::Java.Lang.Object {
		/// <summary>
		/// One instance per type, shared by all wrappers; it resolves the Java class by the name
		/// given here.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/lifecycle/AppLifecycleListener", typeof (AppLifecycleListener));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AppLifecycleListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
