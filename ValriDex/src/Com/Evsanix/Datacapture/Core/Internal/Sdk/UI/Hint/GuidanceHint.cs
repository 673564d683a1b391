/*
 * Wraps a Java GuidanceHint object so managed code can hold it and read the native guidance value
 * it carries. Every member works through the shared static _members table, which ties this class
 * to its Java class name. The Native getter calls the Java getNative method directly and wraps
 * whatever object comes back. Instances are only made from an existing Java reference; nothing
 * here creates a new Java object.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Hint
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.hint']/class[@name='GuidanceHint']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/hint/GuidanceHint", DoNotGenerateAcw = true)]
	public sealed class GuidanceHint : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// The runtime uses this to wrap an existing Java object; transfer says whether this
		/// wrapper takes over the passed reference or makes its own.
		/// </summary>
		internal GuidanceHint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHint Native {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.hint']/class[@name='GuidanceHint']/method[@name='getNative' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getNative", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativeGuidanceHint;", "")]
			get {
				const string __id = "getNative.()Lcom/evsanix/datacapture/core/internal/module/ui/NativeGuidanceHint;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The returned local reference is handed to the wrapper and released, so it does
				// not pile up; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/hint/GuidanceHint", typeof (GuidanceHint));
	}
}
