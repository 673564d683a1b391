/*
 * Sealed wrapper for a Java enum class whose constants reach managed code only as handles; the
 * type holds the shared JNI lookup and nothing more.
 */
using System;
using Android.Runtime;

namespace Com.Evsanix.Datacapture.Tools.Internal.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.tools.internal.sdk']/class[@name='ProxyGetterKind']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/tools/internal/sdk/ProxyGetterKind", DoNotGenerateAcw=true)]
	public sealed class ProxyGetterKind : global::Java.Lang.Enum {
		/// <summary>
		/// The class named here is resolved once and reused by every wrapper of this enum.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/tools/internal/sdk/ProxyGetterKind", typeof (ProxyGetterKind));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal ProxyGetterKind (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
