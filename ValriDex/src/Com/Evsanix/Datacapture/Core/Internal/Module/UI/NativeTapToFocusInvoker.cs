/*
 * Lets managed code drive a Java NativeTapToFocus object that has no managed subclass. Each member
 * finds the Java method by name and JNI signature in the shared _members table and invokes it on
 * the wrapped Java instance. Arguments go out as JNI values built in a stack buffer. Object
 * results come back as managed wrappers that take over the returned local reference. The calls do
 * not depend on each other, and the only state they share is the static member table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeTapToFocus']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/NativeTapToFocus", DoNotGenerateAcw=true)]
	internal class NativeTapToFocusInvoker : global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeTapToFocus {
		
		/// <summary>
		/// Member table bound to the Java class name. It resolves method IDs from keys such as
		/// "getShowUIIndicator.()Z", which join the Java method name and its JNI signature with a
		/// dot. Any key that does not match the Java declaration exactly fails at run time, not at
		/// compile time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeTapToFocus", typeof (NativeTapToFocusInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this with a reference to an existing Java object. The transfer value
		/// says whether this wrapper takes over that reference or only borrows it.
		/// </summary>
		public NativeTapToFocusInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeTapToFocus']/method[@name='getShowUIIndicator' and count(parameter)=0]"
		public override unsafe bool ShowUIIndicator {
			[global::Android.Runtime.Register ("getShowUIIndicator", "()Z", "GetGetShowUIIndicatorHandler")]
			get {
				const string __id = "getShowUIIndicator.()Z";
				// InvokeAbstractBooleanMethod dispatches through Java's virtual method table, so
				// the implementation of the Java object's actual class runs. The null means no
				// arguments.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setShowUIIndicator", "(Z)V", "GetSetShowUIIndicator_ZHandler")]
			set {
				const string __id = "setShowUIIndicator.(Z)V";
				// One-slot argument buffer on the stack. It only has to live for the synchronous
				// Java call below. The bool is carried as a JNI boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeTapToFocus']/method[@name='addListener' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.ui.NativeFocusGestureListener']]"
		[global::Android.Runtime.Register ("addListener", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeFocusGestureListener;)V", "GetAddListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeFocusGestureListener_Handler")]
		public override unsafe void AddListener (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeFocusGestureListener p0)
		{
			const string __id = "addListener.(Lcom/evsanix/datacapture/core/internal/module/ui/NativeFocusGestureListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener reaches Java as null (IntPtr.Zero). Otherwise the listener's own
				// Java handle is passed, so the listener must be backed by a Java object.
				__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the Java call returns. Without this, the collector
				// could finalize the wrapper and release its handle while Java is still using it.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeTapToFocus']/method[@name='asFocusGesture' and count(parameter)=0]"
		[global::Android.Runtime.Register ("asFocusGesture", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativeFocusGesture;", "GetAsFocusGestureHandler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeFocusGesture AsFocusGesture ()
		{
			const string __id = "asFocusGesture.()Lcom/evsanix/datacapture/core/internal/module/ui/NativeFocusGesture;";
			// TransferLocalRef hands the returned local reference to the wrapper, which releases
			// it, so repeated calls do not pile up local references.
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeFocusGesture>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeTapToFocus']/method[@name='toJson' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public override unsafe string ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
			// GetString copies the Java string into a managed string. With TransferLocalRef it
			// frees the local reference afterwards.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeTapToFocus']/method[@name='triggerFocus' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.PointWithUnit']]"
		[global::Android.Runtime.Register ("triggerFocus", "(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "GetTriggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_Handler")]
		public override unsafe void TriggerFocus (global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit p0)
		{
			const string __id = "triggerFocus.(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Same keep-alive as in AddListener, here for the point whose handle was passed to
				// Java.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
