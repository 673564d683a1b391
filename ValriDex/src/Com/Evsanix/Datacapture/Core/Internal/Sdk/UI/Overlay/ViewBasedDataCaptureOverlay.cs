/*
 * Binds an abstract Java overlay view, a FrameLayout subclass, so managed code can create it with
 * a Context, subclass it and override its _cleanupViews hook. Managed calls to _cleanupViews go to
 * Java, while Java calls come back through a cached delegate to n__cleanupViews. That method finds
 * the managed peer and calls its virtual method, so a managed override runs whichever side starts
 * the call.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='ViewBasedDataCaptureOverlay']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/ViewBasedDataCaptureOverlay", DoNotGenerateAcw = true)]
	public abstract class ViewBasedDataCaptureOverlay : global::Android.Widget.FrameLayout {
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
		/// Protected, so only subclasses such as the invoker use it to wrap existing Java objects.
		/// </summary>
		protected ViewBasedDataCaptureOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		[global::Android.Runtime.Register ("_cleanupViews", "()V", "Get_cleanupViewsHandler")]
		public virtual unsafe void _cleanupViews ()
		{
			const string __id = "_cleanupViews.()V";
			try {
				// For a managed subclass, the virtual invoke calls the Java base implementation
				// directly, so a managed override that calls base does not loop back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/ViewBasedDataCaptureOverlay", typeof (ViewBasedDataCaptureOverlay));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='ViewBasedDataCaptureOverlay']/constructor[@name='ViewBasedDataCaptureOverlay' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ViewBasedDataCaptureOverlay (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";

			// Exits when the Java object already exists and this wrapper is only being attached to
			// it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed callback, built on the first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb__cleanupViews;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on _cleanupViews, so the runtime finds it by that name
		/// when it wires up the callback for a managed subclass.
		/// </summary>
		static Delegate Get_cleanupViewsHandler ()
		{
			if (cb__cleanupViews == null)
				cb__cleanupViews = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n__cleanupViews);
			return cb__cleanupViews;
		}

		static void n__cleanupViews (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the Java call in progress and
			// must not be freed here.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.ViewBasedDataCaptureOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.ViewBasedDataCaptureOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this._cleanupViews ();
		}
#pragma warning restore 0169
	}
}
