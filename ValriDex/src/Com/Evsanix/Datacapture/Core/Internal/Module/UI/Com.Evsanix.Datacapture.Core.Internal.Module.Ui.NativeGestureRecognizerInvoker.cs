/*
 * Concrete wrapper used when a Java NativeGestureRecognizer reaches managed code without a managed
 * subclass of its own. Its one override turns SetGestureListener into a virtual Java call to
 * setGestureListener. The listener and the enum set travel as raw handles, so the Java object's
 * own implementation receives them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGestureRecognizer']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/NativeGestureRecognizer", DoNotGenerateAcw=true)]
	internal class NativeGestureRecognizerInvoker : global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureRecognizer {

		/// <summary>
		/// Wraps an existing Java reference. The transfer value decides whether this wrapper owns
		/// the handle.
		/// </summary>
		public NativeGestureRecognizerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Lookup table for the same Java class as the base, tied to this invoker type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeGestureRecognizer", typeof (NativeGestureRecognizerInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Reports the invoker as the managed peer type for the base class's dispatch
			// decisions.
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGestureRecognizer']/method[@name='setGestureListener' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.ui.NativeGestureListener'] and parameter[2][@type='java.util.EnumSet']]"
		[global::Android.Runtime.Register ("setGestureListener", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeGestureListener;Ljava/util/EnumSet;)V", "GetSetGestureListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGestureListener_Ljava_util_EnumSet_Handler")]
		public override unsafe void SetGestureListener (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureListener p0, global::Java.Util.EnumSet p1)
		{
			try {
				// Two stack slots hold the listener and the set, in the order of the JNI
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// A null set is sent as a null reference. p1 is cast to Java.Lang.Object to reach
				// its Handle.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Virtual call by name and signature, so the Java class's implementation handles
				// the listener. Nothing is returned.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setGestureListener.(Lcom/evsanix/datacapture/core/internal/module/ui/NativeGestureListener;Ljava/util/EnumSet;)V", this, __args);
			} finally {
				// Only handles were passed, so both wrappers are kept alive until the Java call
				// has returned.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}
	}

}
