/*
 * Lets managed code drive a Java hint presenter that is built around a hint holder and then shows
 * or hides guidance and toast hints. Each method packs its arguments into a stack array of JNI
 * values, calls the Java method directly through the shared _members table, and then releases or
 * keeps alive whatever it passed. Object arguments go as their Java handles, with null sent as
 * Java null. No hint state is held on the managed side; only the Java object keeps it.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Hint
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.hint']/class[@name='HintPresenterV2']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/hint/HintPresenterV2", DoNotGenerateAcw = true)]
	public sealed class HintPresenterV2 : global::Java.Lang.Object {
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

		internal HintPresenterV2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		[global::Android.Runtime.Register ("hideAllToasts", "()V", "")]
		public unsafe void HideAllToasts ()
		{
			const string __id = "hideAllToasts.()V";
			try {
				// The Java method takes no arguments, so null is passed in place of an argument
				// array.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("hideCurrentGuidance", "()V", "")]
		public unsafe void HideCurrentGuidance ()
		{
			const string __id = "hideCurrentGuidance.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("hideToast", "(Ljava/lang/String;)V", "")]
		public unsafe void HideToast (string tag)
		{
			const string __id = "hideToast.(Ljava/lang/String;)V";
			// Creates a Java string as a local reference; the finally block deletes it even when
			// the call throws, so repeated calls do not exhaust the local reference table.
			var native_tag = JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tag);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		/// <summary>
		/// The Java method name includes the text after the dash, and the id string below must
		/// match it exactly or the lookup fails when the method is first called.
		/// </summary>
		[global::Android.Runtime.Register ("showGuidance-xQ0zqIA", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeGuidanceHint;)V", "")]
		public unsafe void ShowGuidance (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHint guidance)
		{
			const string __id = "showGuidance-xQ0zqIA.(Lcom/evsanix/datacapture/core/internal/module/ui/NativeGuidanceHint;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((guidance == null) ? IntPtr.Zero : ((global::Java.Lang.Object) guidance).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the wrapper reachable until the call returns, so collection cannot release
				// its Java handle while Java is still using it.
				GC.KeepAlive (guidance);
			}
		}

		[global::Android.Runtime.Register ("showToast-sNLnd7M", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeToastHint;)V", "")]
		public unsafe void ShowToast (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeToastHint toast)
		{
			const string __id = "showToast-sNLnd7M.(Lcom/evsanix/datacapture/core/internal/module/ui/NativeToastHint;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((toast == null) ? IntPtr.Zero : ((global::Java.Lang.Object) toast).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (toast);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/hint/HintPresenterV2", typeof (HintPresenterV2));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.hint']/class[@name='HintPresenterV2']/constructor[@name='HintPresenterV2' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.ui.hint.HintHolderV2']]"
		[Register (".ctor", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/hint/HintHolderV2;)V", "")]
		public unsafe HintPresenterV2 (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Hint.IHintHolderV2 hintHolderV2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/evsanix/datacapture/core/internal/sdk/ui/hint/HintHolderV2;)V";

			// A nonzero handle means the runtime is attaching this wrapper to a Java instance that
			// already exists, and creating another would leave two Java objects for one wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((hintHolderV2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hintHolderV2).Handle);
				// StartCreateInstance makes the Java object for this managed type, SetHandle binds
				// it to this wrapper and takes over the local reference, and FinishCreateInstance
				// completes construction with the same argument array.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				GC.KeepAlive (hintHolderV2);
			}
		}

	}
}
