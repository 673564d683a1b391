/*
 * Opaque managed wrapper for a Java date object; it carries no date fields or methods, so its
 * values only pass from one Java call to another.
 */
using System;
using Android.Runtime;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Common.Date {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.common.date']/class[@name='NativeDate']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/common/date/NativeDate", DoNotGenerateAcw=true)]
	public class NativeDate : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/common/date/NativeDate", typeof (NativeDate));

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
		/// Protected rather than internal, so managed subclasses can chain to it when wrapping an
		/// existing Java reference; transfer controls which side releases that reference.
		/// </summary>
		protected NativeDate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
