/*
 * Abstract binding that lets a managed subclass answer Java's getTrackingId call. The Register
 * attribute on the method names the handler getter, which builds and caches a delegate to the
 * static native entry. That entry finds the managed object behind the Java this, wraps the
 * argument, and returns the override's string as a new Java string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='TrackedObjectAugmenter']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenter", DoNotGenerateAcw=true)]
	public abstract class TrackedObjectAugmenter : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenter", typeof (TrackedObjectAugmenter));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected TrackedObjectAugmenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built on first request and then reused for every later registration of the method.
		/// </summary>
		static Delegate cb_getTrackingId_Ljava_lang_Object_;
		static Delegate GetGetTrackingId_Ljava_lang_Object_Handler ()
		{
			if (cb_getTrackingId_Ljava_lang_Object_ == null)
				cb_getTrackingId_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetTrackingId_Ljava_lang_Object_);
			return cb_getTrackingId_Ljava_lang_Object_;
		}

		/// <summary>
		/// Runs when Java calls getTrackingId; DoNotTransfer leaves both JNI references with the
		/// caller, so neither wrapper releases them.
		/// </summary>
		static IntPtr n_GetTrackingId_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The returned string becomes a new JNI reference that goes back to Java as the
			// method's result.
			return JNIEnv.NewString (__this.GetTrackingId (p0));
		}

		// The tracked object comes as a plain Java object; the id goes back as a new Java string.
		[Register ("getTrackingId", "(Ljava/lang/Object;)Ljava/lang/String;", "GetGetTrackingId_Ljava_lang_Object_Handler")]
		public abstract string GetTrackingId (global::Java.Lang.Object p0);
	}
}
