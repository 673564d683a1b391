/*
 * Binds a Java enum class as a sealed managed type; each instance is one enum constant wrapped
 * from a Java handle, and the type binds no constants by name.
 */
using System;
using Android.Runtime;

namespace Com.Evsanix.Datacapture.Core.Logger {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.logger']/class[@name='GlRenderThreadState']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/logger/GlRenderThreadState", DoNotGenerateAcw=true)]
	public sealed class GlRenderThreadState : global::Java.Lang.Enum {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/logger/GlRenderThreadState", typeof (GlRenderThreadState));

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
		/// Internal, so wrapping is left to the binding runtime in this assembly.
		/// </summary>
		internal GlRenderThreadState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
