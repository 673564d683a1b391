/*
 * Opaque wrapper for a Java session-factory object; it declares nothing callable, so managed code
 * only carries the reference between Java calls.
 */
using System;
using Android.Runtime;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Https {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttpsSessionFactory']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/https/NativeHttpsSessionFactory", DoNotGenerateAcw=true)]
	public class NativeHttpsSessionFactory : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/https/NativeHttpsSessionFactory", typeof (NativeHttpsSessionFactory));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The runtime compares an object's actual type with this value to tell a plain wrapper
		/// apart from a managed subclass that overrides Java methods.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected NativeHttpsSessionFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
