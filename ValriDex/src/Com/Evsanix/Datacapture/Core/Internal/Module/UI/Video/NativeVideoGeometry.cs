/*
 * Opaque wrapper for a Java video-geometry object; managed code holds and passes it but reads none
 * of its geometry.
 */
using System;
using Android.Runtime;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI.Video {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui.video']/class[@name='NativeVideoGeometry']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/video/NativeVideoGeometry", DoNotGenerateAcw=true)]
	public class NativeVideoGeometry : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/video/NativeVideoGeometry", typeof (NativeVideoGeometry));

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
		/// Protected, so subclasses can chain to it; it wraps the given JNI handle, and transfer
		/// sets who owns it.
		/// </summary>
		protected NativeVideoGeometry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
