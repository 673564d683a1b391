/*
 * Wrapper for a Java focus-gesture listener; no callback methods are bound here, so managed
 * subclasses have nothing to override.
 */
using System;
using Android.Runtime;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeFocusGestureListener']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/NativeFocusGestureListener", DoNotGenerateAcw=true)]
	public class NativeFocusGestureListener : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeFocusGestureListener", typeof (NativeFocusGestureListener));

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
		/// Builds the wrapper around an existing Java reference; transfer decides whether the JNI
		/// reference is released when the wrapper is disposed.
		/// </summary>
		protected NativeFocusGestureListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
