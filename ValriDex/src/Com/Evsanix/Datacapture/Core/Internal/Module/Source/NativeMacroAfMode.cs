/*
 * Managed face of a Java enum; the type exposes no constants, so its values reach managed code
 * only as Java return values or callback arguments.
 */
using System;
using Android.Runtime;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Source {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeMacroAfMode']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/source/NativeMacroAfMode", DoNotGenerateAcw=true)]
	public sealed class NativeMacroAfMode : global::Java.Lang.Enum {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/source/NativeMacroAfMode", typeof (NativeMacroAfMode));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the runtime the Java class handle that member lookups for this enum are resolved
		/// against.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal and sealed, so code outside this assembly can neither create values nor derive
		/// from the type; the runtime wraps constants that already exist.
		/// </summary>
		internal NativeMacroAfMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
