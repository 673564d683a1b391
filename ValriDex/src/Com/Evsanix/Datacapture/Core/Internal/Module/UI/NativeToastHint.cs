/*
 * Exposes the Java NativeToastHint type to managed code in both directions. A managed subclass
 * supplies HintStyle, Tag and Text. When Java calls getHintStyle, getTag or getText on such an
 * object, the runtime uses the handler named in each Register attribute. That handler returns a
 * cached delegate to an n_ method, which finds the managed peer and turns its value into a JNI
 * reference. The static Create calls the Java factory, turning the two strings into Java strings
 * and deleting them afterwards. NativeToastHintInvoker covers the opposite case: it wraps a Java
 * instance that has no managed subclass and forwards each getter to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeToastHint']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/NativeToastHint", DoNotGenerateAcw=true)]
	public abstract class NativeToastHint : global::Java.Lang.Object {
		/// <summary>
		/// Member table for this class. class_ref, the Threshold properties and Create all resolve
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeToastHint", typeof (NativeToastHint));
		/// <summary>
		/// Handle of the Java class object, resolved through _members. The new modifier hides the
		/// inherited class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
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
		/// Wraps an already existing Java object instead of creating one. The transfer value
		/// decides ownership of javaReference.
		/// </summary>
		protected NativeToastHint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeToastHint']/constructor[@name='NativeToastHint' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeToastHint () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this managed object, so
			// a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// GetType() is passed instead of NativeToastHint, so a managed subclass gets a Java
			// instance of its own matching Java type.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle is set before FinishCreateInstance runs the Java constructor. This way,
			// calls that Java makes back into this object during construction can find its managed
			// peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Delegate built once and then reused. The runtime reaches it through
		/// GetGetHintStyleHandler, the handler named on the HintStyle getter.
		/// </summary>
		static Delegate? cb_getHintStyle;
#pragma warning disable 0169
		static Delegate GetGetHintStyleHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetHintStyle so Java can call it through
			// JNI.
			if (cb_getHintStyle == null)
				cb_getHintStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHintStyle);
			return cb_getHintStyle;
		}

		static IntPtr n_GetHintStyle (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the Java caller keeps ownership of native__this. The
			// managed HintStyle is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeToastHint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).HintStyle);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeToastHint']/method[@name='getHintStyle' and count(parameter)=0]"
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintStyle HintStyle {
			[Register ("getHintStyle", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintStyle;", "GetGetHintStyleHandler")]
			get;
		}

		/// <summary>
		/// Same one-time delegate cache as cb_getHintStyle, here for getTag.
		/// </summary>
		static Delegate? cb_getTag;
#pragma warning disable 0169
		static Delegate GetGetTagHandler ()
		{
			if (cb_getTag == null)
				cb_getTag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTag);
			return cb_getTag;
		}

		static IntPtr n_GetTag (IntPtr jnienv, IntPtr native__this)
		{
			// Reads the managed Tag override and returns it to Java as a newly created Java
			// string.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeToastHint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Tag);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeToastHint']/method[@name='getTag' and count(parameter)=0]"
		public abstract string Tag {
			[Register ("getTag", "()Ljava/lang/String;", "GetGetTagHandler")]
			get;
		}

		static Delegate? cb_getText;
#pragma warning disable 0169
		static Delegate GetGetTextHandler ()
		{
			if (cb_getText == null)
				cb_getText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetText);
			return cb_getText;
		}

		static IntPtr n_GetText (IntPtr jnienv, IntPtr native__this)
		{
			// Same as n_GetTag, but for the Text override.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeToastHint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Text);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeToastHint']/method[@name='getText' and count(parameter)=0]"
		public abstract string Text {
			[Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeToastHint']/method[@name='create' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.ui.NativeToastHintStyle'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("create", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeToastHintStyle;Ljava/lang/String;Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/ui/NativeToastHint;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeToastHint Create (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeToastHintStyle? p0, string? p1, string? p2)
		{
			// Both strings become Java local references before the call. The finally block deletes
			// them whether the Java call returns or throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null style is passed to Java as null. Otherwise the enum constant's own handle
				// is passed.
				__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Lcom/evsanix/datacapture/core/internal/module/ui/NativeToastHintStyle;Ljava/lang/String;Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/ui/NativeToastHint;", __args);
				// The wrapper takes over the local reference returned by the Java factory.
				// GetObject returns an existing managed peer if one is registered, or else a new
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeToastHint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				// Keeps p0 reachable until the call is done, so its handle stays valid during the
				// Java call.
				global::System.GC.KeepAlive (p0);
			}
		}

	}

	/// <summary>
	/// Wraps Java NativeToastHint instances that have no managed subclass. This gives the abstract
	/// getters an implementation that calls into Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/NativeToastHint", DoNotGenerateAcw=true)]
	internal class NativeToastHintInvoker : global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeToastHint {

		/// <summary>
		/// Separate member table, keyed to the invoker type but bound to the same Java class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeToastHint", typeof (NativeToastHintInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public NativeToastHintInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintStyle HintStyle {
			[global::Android.Runtime.Register ("getHintStyle", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintStyle;", "GetGetHintStyleHandler")]
			get {
				const string __id = "getHintStyle.()Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintStyle;";
				// Virtual call on the Java object. The returned style takes over the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintStyle>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe string Tag {
			[global::Android.Runtime.Register ("getTag", "()Ljava/lang/String;", "GetGetTagHandler")]
			get {
				const string __id = "getTag.()Ljava/lang/String;";
				// Copies the returned Java string and frees its local reference. Text below works
				// the same way, calling getText.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe string Text {
			[global::Android.Runtime.Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler")]
			get {
				const string __id = "getText.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
