/*
 * Lets managed code call a Java TrackedObjectAugmenter whose concrete class has no managed
 * counterpart. The runtime wraps such objects in this class, which forwards GetTrackingId to the
 * Java method through virtual dispatch and turns the Java string it returns into a .NET string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay
{

	[global::Android.Runtime.RegisterAttribute ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenter", DoNotGenerateAcw=true)]
	internal class TrackedObjectAugmenterInvoker : global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenter", typeof (TrackedObjectAugmenterInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public TrackedObjectAugmenterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}


		[global::Android.Runtime.RegisterAttribute("getTrackingId", "(Ljava/lang/Object;)Ljava/lang/String;", "GetGetTrackingId_Ljava_lang_Object_Handler")]
		public override unsafe global::System.String GetTrackingId (global::Java.Lang.Object p0)
		{
			// Makes a new local reference to the argument, which the finally block deletes; a null
			// argument becomes a zero handle.
			var __p0 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getTrackingId.(Ljava/lang/Object;)Ljava/lang/String;", this, __args);
				// Converts the returned Java string and frees its local reference in one step; a
				// null Java result gives null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__p0);
				GC.KeepAlive (p0);
			}
		}

	}
}
