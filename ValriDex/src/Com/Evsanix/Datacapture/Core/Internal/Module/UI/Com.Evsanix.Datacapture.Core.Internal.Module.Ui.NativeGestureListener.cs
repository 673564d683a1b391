/*
 * Lets managed code call an existing Java NativeGestureListener object when the runtime hands over
 * a Java reference that has no managed subclass of its own. Each override packs its arguments into
 * JNI argument values and makes a virtual Java call by name and JNI signature through the shared
 * static member table. The Java object's own implementation therefore runs, and its boolean result
 * comes back unchanged. The two tap methods pass a point handle, and the four swipe methods pass
 * no arguments.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGestureListener']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/NativeGestureListener", DoNotGenerateAcw=true)]
	internal class NativeGestureListenerInvoker : global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureListener {

		/// <summary>
		/// Wraps a Java reference that already exists. The transfer value tells the base class
		/// whether to take ownership of the handle and release it later, or only borrow it. This
		/// handle-based constructor is the one used when a Java object is turned into a managed
		/// peer.
		/// </summary>
		public NativeGestureListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Member lookup table keyed by the Java class name. Method IDs resolved through it are
		/// cached, so each string key below must match the Java method name and JNI signature
		/// exactly, or the lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeGestureListener", typeof (NativeGestureListenerInvoker));

		/// <summary>
		/// Returns this invoker's own table instead of the base class's, so calls resolve against
		/// the Java class named above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		/// <summary>
		/// Reports this invoker as the managed peer type, which the binding base class uses when it
		/// decides how to dispatch virtual calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGestureListener']/method[@name='onDoubleTap' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.Point']]"
		[global::Android.Runtime.Register ("onDoubleTap", "(Lcom/evsanix/datacapture/core/common/geometry/Point;)Z", "GetOnDoubleTap_Lcom_evsanix_datacapture_core_common_geometry_Point_Handler")]
		public override unsafe bool OnDoubleTap (global::Evsanix.DataCapture.Core.Common.Geometry.Point p0)
		{
			try {
				// One stack slot holds the point argument. The memory is freed when the method
				// returns, which is enough because the Java call is synchronous.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null point is sent as a null Java reference instead of throwing, so the Java
				// side decides what a missing point means.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// Makes a virtual call, so a Java subclass's onDoubleTap runs. The key joins the
				// method name to the signature "takes a Point, returns boolean".
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("onDoubleTap.(Lcom/evsanix/datacapture/core/common/geometry/Point;)Z", this, __args);
				return __rm;
			} finally {
				// Only p0's raw handle went into the argument, so this keeps the managed Point
				// reachable until the call returns. Without it, the collector could finalize p0
				// and release its Java object during the call.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGestureListener']/method[@name='onSwipeDown' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onSwipeDown", "()Z", "GetOnSwipeDownHandler")]
		public override unsafe bool OnSwipeDown ()
		{
			// There are no arguments, so null stands in for the argument array. The result is
			// whatever the Java listener returns.
			bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("onSwipeDown.()Z", this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGestureListener']/method[@name='onSwipeLeft' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onSwipeLeft", "()Z", "GetOnSwipeLeftHandler")]
		public override unsafe bool OnSwipeLeft ()
		{
			// Same dispatch as OnSwipeDown, aimed at onSwipeLeft.
			bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("onSwipeLeft.()Z", this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGestureListener']/method[@name='onSwipeRight' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onSwipeRight", "()Z", "GetOnSwipeRightHandler")]
		public override unsafe bool OnSwipeRight ()
		{
			// Same dispatch as OnSwipeDown, aimed at onSwipeRight.
			bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("onSwipeRight.()Z", this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGestureListener']/method[@name='onSwipeUp' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onSwipeUp", "()Z", "GetOnSwipeUpHandler")]
		public override unsafe bool OnSwipeUp ()
		{
			// Same dispatch as OnSwipeDown, aimed at onSwipeUp.
			bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("onSwipeUp.()Z", this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGestureListener']/method[@name='onTap' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.Point']]"
		[global::Android.Runtime.Register ("onTap", "(Lcom/evsanix/datacapture/core/common/geometry/Point;)Z", "GetOnTap_Lcom_evsanix_datacapture_core_common_geometry_Point_Handler")]
		public override unsafe bool OnTap (global::Evsanix.DataCapture.Core.Common.Geometry.Point p0)
		{
			try {
				// Same marshalling as OnDoubleTap: one slot, with a null point sent as a null
				// reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// Virtual call to onTap with the same signature as onDoubleTap.
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("onTap.(Lcom/evsanix/datacapture/core/common/geometry/Point;)Z", this, __args);
				return __rm;
			} finally {
				// Keeps the point alive until Java has finished with its handle.
				GC.KeepAlive (p0);
			}
		}
	}

}
