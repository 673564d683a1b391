/*
 * Sealed peer for a Java enum class; an instance only ever wraps a constant that Java handed over,
 * since construction from a handle is internal.
 */
using System;
using Android.Runtime;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeRectangularViewfinderStyle']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinderStyle", DoNotGenerateAcw=true)]
	public sealed class NativeRectangularViewfinderStyle : global::Java.Lang.Enum {
		/// <summary>
		/// The JNI name here and the one in the Register attribute must match for the enum class to
		/// resolve.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinderStyle", typeof (NativeRectangularViewfinderStyle));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports this binding's managed type to the base for dispatch decisions.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal NativeRectangularViewfinderStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
