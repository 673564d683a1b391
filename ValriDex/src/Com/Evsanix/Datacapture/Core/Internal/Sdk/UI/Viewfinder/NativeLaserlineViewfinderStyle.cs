/*
 * Managed peer for a Java enum class: the type derives from Java.Lang.Enum, so each wrapper stands
 * for one of its constants, and it binds no constants or methods of its own.
 */
using System;
using Android.Runtime;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder']/class[@name='NativeLaserlineViewfinderStyle']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeLaserlineViewfinderStyle", DoNotGenerateAcw=true)]
	public sealed class NativeLaserlineViewfinderStyle : global::Java.Lang.Enum {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeLaserlineViewfinderStyle", typeof (NativeLaserlineViewfinderStyle));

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
		/// Internal: constants are only wrapped from handles Java returns and are never created in
		/// managed code.
		/// </summary>
		internal NativeLaserlineViewfinderStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
