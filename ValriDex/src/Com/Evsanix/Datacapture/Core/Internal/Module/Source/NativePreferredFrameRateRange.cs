/*
 * Opaque wrapper for a Java frame-rate range object; no bound fields or methods exist here, so the
 * range bounds cannot be read from managed code.
 */
using System;
using Android.Runtime;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Source {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativePreferredFrameRateRange']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/source/NativePreferredFrameRateRange", DoNotGenerateAcw=true)]
	public class NativePreferredFrameRateRange : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/source/NativePreferredFrameRateRange", typeof (NativePreferredFrameRateRange));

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
		/// Protected, so a managed subclass can chain to it; it stores the given JNI reference, and
		/// transfer decides whether the wrapper takes ownership of it.
		/// </summary>
		protected NativePreferredFrameRateRange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
