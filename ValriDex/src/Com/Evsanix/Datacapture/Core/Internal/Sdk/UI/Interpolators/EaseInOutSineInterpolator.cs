/*
 * Exposes a Java interpolator to managed code as an Android IInterpolator, so it can be handed to
 * animations that map an elapsed fraction to progress. The public constructor creates a new Java
 * instance, while the handle constructor wraps one that already exists. GetInterpolation forwards
 * its float to the Java getInterpolation and returns the float that the Java code computes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Interpolators
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.interpolators']/class[@name='EaseInOutSineInterpolator']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/interpolators/EaseInOutSineInterpolator", DoNotGenerateAcw = true)]
	public sealed class EaseInOutSineInterpolator : global::Java.Lang.Object, global::Android.Views.Animations.IInterpolator {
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

		internal EaseInOutSineInterpolator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("getInterpolation", "(F)F", "")]
		public unsafe float GetInterpolation (float input)
		{
			const string __id = "getInterpolation.(F)F";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (input);
			// The call is dispatched virtually on the Java object, so the easing curve is entirely
			// what the Java class implements; the managed side only passes the value through.
			var __result = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, __args);
			return __result;
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/interpolators/EaseInOutSineInterpolator", typeof (EaseInOutSineInterpolator));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.interpolators']/class[@name='EaseInOutSineInterpolator']/constructor[@name='EaseInOutSineInterpolator' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EaseInOutSineInterpolator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Returns early when the runtime is attaching this wrapper to a Java object that
			// already exists.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// With no constructor arguments, null stands in for the argument array; the
				// managed type tells StartCreateInstance which Java class to build.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

	}
}
