/*
 * Maps a Java enum to a managed type so its constants can cross the JNI bridge. No constants or
 * value accessors are declared here, so every instance comes from Java.
 */
using System;
using Android.Runtime;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Common.Geometry {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.common.geometry']/class[@name='NativeAxis']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/common/geometry/NativeAxis", DoNotGenerateAcw=true)]
	public sealed class NativeAxis : global::Java.Lang.Enum {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/common/geometry/NativeAxis", typeof (NativeAxis));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Hands the runtime the JNI class handle it resolves members against, taken from the
		/// shared peer-members object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Sealed with an internal constructor, so the runtime wraps existing enum constants and
		/// managed code cannot create new ones.
		/// </summary>
		internal NativeAxis (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
