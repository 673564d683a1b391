/*
 * Opaque managed handle on the registered Java class; DoNotGenerateAcw means no Java wrapper class
 * is generated, because the Java class already exists.
 */
using System;
using Android.Runtime;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.common.graphics']/class[@name='NativeColor']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor", DoNotGenerateAcw=true)]
	public class NativeColor : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor", typeof (NativeColor));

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
		/// Protected, so besides the runtime only subclasses can wrap a handle; DoNotTransfer
		/// leaves the reference with the caller, while TransferLocalRef hands it over.
		/// </summary>
		protected NativeColor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
