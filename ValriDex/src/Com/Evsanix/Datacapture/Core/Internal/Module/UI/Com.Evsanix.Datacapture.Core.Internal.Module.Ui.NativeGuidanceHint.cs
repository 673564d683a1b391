/*
 * Binds the abstract Java class NativeGuidanceHint, which offers a hint style and a text and is
 * built through the static Create factory. Java reads HintStyle and Text from managed subclasses
 * through n_GetHintStyle and n_GetText. The runtime gets those callbacks from the Get…Handler
 * methods, which cache them in the two static delegate fields. Create runs the other way: it
 * marshals a style, a string and an anchor into a Java static call and wraps the object that comes
 * back. HintStyle returns a NativeHintStyle, which is a different type from the
 * NativeGuidanceHintStyle that Create takes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGuidanceHint']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/NativeGuidanceHint", DoNotGenerateAcw=true)]
	public abstract class NativeGuidanceHint : global::Java.Lang.Object {

		/// <summary>
		/// Shared lookup table for the constructor and for Create.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeGuidanceHint", typeof (NativeGuidanceHint));

		/// <summary>
		/// Cached callback for getHintStyle, built on first request.
		/// </summary>
		static Delegate? cb_getHintStyle;
		/// <summary>
		/// Cached callback for getText, built on first request.
		/// </summary>
		static Delegate? cb_getText;
		/// <summary>
		/// Supplied by a managed subclass. Java reaches it through getHintStyle and n_GetHintStyle.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintStyle HintStyle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGuidanceHint']/method[@name='getHintStyle' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getHintStyle", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintStyle;", "GetGetHintStyleHandler")] get;
		}

		/// <summary>
		/// Supplied by a managed subclass and may be null. Java reaches it through getText and
		/// n_GetText.
		/// </summary>
		public abstract string? Text {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGuidanceHint']/method[@name='getText' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler")] get;
		}

		/// <summary>
		/// Raw JNI handle of the Java class object.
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
		/// Wraps an existing Java object without creating a new one.
		/// </summary>
		protected NativeGuidanceHint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGuidanceHint']/constructor[@name='NativeGuidanceHint' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:DynamicallyAccessedMembers", Justification = "Trimmer warning cannot be fixed at this location.")]
		public unsafe NativeGuidanceHint () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so no second instance is
			// created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {

				JniObjectReference o;
				// Allocates the Java object for the actual runtime type, so a managed subclass
				// gets its own Java counterpart.
				o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// Attaches the handle before the Java constructor runs, so callbacks made during
				// construction find this peer.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the allocated object.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate GetGetHintStyleHandler ()
		{
			// Built once and reused. The wrapper keeps managed exceptions from crossing into Java.
			if (cb_getHintStyle == null)
				cb_getHintStyle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHintStyle);
			return cb_getHintStyle;
		}

		/// <summary>
		/// JNI entry point for getHintStyle on a managed subclass.
		/// </summary>
		static IntPtr n_GetHintStyle (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java receiver. The reference belongs to the JNI
			// frame, hence DoNotTransfer.
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHint __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local reference to the style's Java object, which becomes the
			// method's return value.
			return JNIEnv.ToLocalJniHandle (__this.HintStyle);
		}

		static Delegate GetGetTextHandler ()
		{
			// Built once and reused, in the same way as the hint style callback.
			if (cb_getText == null)
				cb_getText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetText);
			return cb_getText;
		}

		static IntPtr n_GetText (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer, as in n_GetHintStyle.
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHint __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the managed string into a new Java string and returns it as a local
			// reference.
			return JNIEnv.NewString (__this.Text);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGuidanceHint']/method[@name='create' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.ui.NativeGuidanceHintStyle'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.evsanix.datacapture.core.internal.module.ui.NativeGuidanceHintAnchor']]"
		[global::Android.Runtime.Register ("create", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeGuidanceHintStyle;Ljava/lang/String;Lcom/evsanix/datacapture/core/internal/module/ui/NativeGuidanceHintAnchor;)Lcom/evsanix/datacapture/core/internal/module/ui/NativeGuidanceHint;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHint Create (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHintStyle p0, string p1, global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHintAnchor p2)
		{
			// The string is converted before the try block, so the finally block always has a
			// reference to release.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The style is cast to Java.Lang.Object to reach its handle. A null style is sent
				// as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// The anchor is handled the same way as the style.
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Static call with no receiver, keyed by name and full JNI signature.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Lcom/evsanix/datacapture/core/internal/module/ui/NativeGuidanceHintStyle;Ljava/lang/String;Lcom/evsanix/datacapture/core/internal/module/ui/NativeGuidanceHintAnchor;)Lcom/evsanix/datacapture/core/internal/module/ui/NativeGuidanceHint;", __args);
				// An abstract type cannot be instantiated, so a Java object without a managed
				// subclass comes back wrapped in NativeGuidanceHintInvoker.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the temporary Java string once the call is done.
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps the style and the anchor alive until Java has used their handles.
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}
	}

}
