/*
 * Binds the abstract Java class NativeGestureRecognizer so managed code can both call it and
 * subclass it. A managed subclass implements SetGestureListener. When Java calls
 * setGestureListener on such an object, the runtime asks the Get…Handler method for a delegate.
 * That delegate wraps n_SetGestureListener…, which turns the three raw handles into managed peers
 * and forwards them to the override. The public parameterless constructor creates the backing Java
 * instance for managed subclasses, and the protected handle constructor wraps an instance that
 * already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGestureRecognizer']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/NativeGestureRecognizer", DoNotGenerateAcw=true)]
	public abstract class NativeGestureRecognizer : global::Java.Lang.Object {

		/// <summary>
		/// Shared lookup table for the Java class. Construction, class_ref and ThresholdClass all
		/// resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeGestureRecognizer", typeof (NativeGestureRecognizer));

		/// <summary>
		/// Callback delegate, built the first time the handler is requested and reused after that.
		/// </summary>
		static Delegate? cb_setGestureListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGestureListener_Ljava_util_EnumSet_;
		/// <summary>
		/// Raw JNI handle of the Java class object, for callers that need the class itself rather
		/// than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. Subclasses and the invoker pass their handle through here
		/// without creating anything new on the Java side.
		/// </summary>
		protected NativeGestureRecognizer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGestureRecognizer']/constructor[@name='NativeGestureRecognizer' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:DynamicallyAccessedMembers", Justification = "Trimmer warning cannot be fixed at this location.")]
		public unsafe NativeGestureRecognizer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, for example when Java
			// built it first and the runtime is now creating the managed peer. In that case a
			// second Java instance must not be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {

				JniObjectReference o;
				// Uses the actual runtime type, so a managed subclass gets its own Java
				// counterpart class rather than the abstract one.
				o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The handle is attached before the Java constructor finishes, so callbacks made
				// during construction can find this managed peer. The local reference is handed
				// over to SetHandle.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object that was just allocated.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate GetSetGestureListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGestureListener_Ljava_util_EnumSet_Handler ()
		{
			// Built once and cached. CreateDelegate wraps the call so that managed exceptions are
			// handled at the JNI boundary instead of crossing into Java.
			if (cb_setGestureListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGestureListener_Ljava_util_EnumSet_ == null)
				cb_setGestureListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGestureListener_Ljava_util_EnumSet_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetGestureListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGestureListener_Ljava_util_EnumSet_);
			return cb_setGestureListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGestureListener_Ljava_util_EnumSet_;
		}

		/// <summary>
		/// JNI entry point. native__this is the Java receiver, native_p0 is the listener and
		/// native_p1 is the enum set.
		/// </summary>
		static void n_SetGestureListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGestureListener_Ljava_util_EnumSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer is used because these references belong to the current JNI call frame
			// and the JVM frees them when the call returns.
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureRecognizer __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureRecognizer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Listener and set come back null for null Java references.
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.EnumSet? p1 = global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The null-forgiving operators only quiet the compiler and check nothing, so an
			// override can receive null arguments.
			__this.SetGestureListener (p0!, p1!);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGestureRecognizer']/method[@name='setGestureListener' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.ui.NativeGestureListener'] and parameter[2][@type='java.util.EnumSet']]"
		[global::Android.Runtime.Register ("setGestureListener", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeGestureListener;Ljava/util/EnumSet;)V", "GetSetGestureListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeGestureListener_Ljava_util_EnumSet_Handler")]
		public abstract void SetGestureListener (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureListener p0, global::Java.Util.EnumSet p1);
	}

}
