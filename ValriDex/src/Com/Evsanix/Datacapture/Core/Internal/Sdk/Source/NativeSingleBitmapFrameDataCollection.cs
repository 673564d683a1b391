/*
 * Managed peer for the registered Java class. It is unsealed and has a protected handle
 * constructor, so other bindings can derive from it, and its only state is the static JNI lookup
 * shared by all instances.
 */
using System;
using Android.Runtime;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Source {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.source']/class[@name='NativeSingleBitmapFrameDataCollection']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/source/NativeSingleBitmapFrameDataCollection", DoNotGenerateAcw=true)]
	public class NativeSingleBitmapFrameDataCollection : global::Java.Lang.Object {
		/// <summary>
		/// The string is the Java class's JNI name, slash-separated; it must equal the name in the
		/// Register attribute.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/source/NativeSingleBitmapFrameDataCollection", typeof (NativeSingleBitmapFrameDataCollection));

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
		/// No Java object is created here; the handle already exists.
		/// </summary>
		protected NativeSingleBitmapFrameDataCollection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
