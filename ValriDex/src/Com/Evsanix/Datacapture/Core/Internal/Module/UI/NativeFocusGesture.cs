/*
 * Opaque wrapper for a Java focus-gesture object, with no bound methods, so it only travels as a
 * reference between Java calls.
 */
using System;
using Android.Runtime;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeFocusGesture']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/NativeFocusGesture", DoNotGenerateAcw=true)]
	public class NativeFocusGesture : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeFocusGesture", typeof (NativeFocusGesture));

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
		/// Protected constructor taking a live JNI handle; subclasses chain to it, and the runtime
		/// uses it to wrap instances that arrive from Java.
		/// </summary>
		protected NativeFocusGesture (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
