/*
 * Mirrors the Java enum NativeToastHintStyle, which NativeToastHint.Create takes as its style
 * argument. Each constant property reads the matching Java static field on every access and
 * returns a wrapper for it. ValueOf and Values call the enum's static Java methods. All of them
 * resolve fields and methods through the one _members table, keyed by the member name plus its JNI
 * type descriptor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeToastHintStyle']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/NativeToastHintStyle", DoNotGenerateAcw=true)]
	public sealed class NativeToastHintStyle : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeToastHintStyle']/field[@name='ERROR']"
		[Register ("ERROR")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeToastHintStyle Error {
			get {
				// Nothing is cached on the managed side: every get reads the Java static field
				// again. The key joins the field name ERROR and its type descriptor with a dot.
				var __v = _members.StaticFields.GetObjectValue ("ERROR.Lcom/evsanix/datacapture/core/internal/module/ui/NativeToastHintStyle;");
				// TransferLocalRef lets the wrapper take over and release the local reference that
				// GetObjectValue returned.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeToastHintStyle> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeToastHintStyle']/field[@name='INFO']"
		[Register ("INFO")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeToastHintStyle Info {
			get {
				// Same pattern as Error, here for the INFO field.
				var __v = _members.StaticFields.GetObjectValue ("INFO.Lcom/evsanix/datacapture/core/internal/module/ui/NativeToastHintStyle;");
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeToastHintStyle> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeToastHintStyle']/field[@name='NOTIFICATION']"
		[Register ("NOTIFICATION")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeToastHintStyle Notification {
			get {
				// Same pattern as Error, here for the NOTIFICATION field.
				var __v = _members.StaticFields.GetObjectValue ("NOTIFICATION.Lcom/evsanix/datacapture/core/internal/module/ui/NativeToastHintStyle;");
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeToastHintStyle> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeToastHintStyle']/field[@name='SUCCESS']"
		[Register ("SUCCESS")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeToastHintStyle Success {
			get {
				// Same pattern as Error, here for the SUCCESS field.
				var __v = _members.StaticFields.GetObjectValue ("SUCCESS.Lcom/evsanix/datacapture/core/internal/module/ui/NativeToastHintStyle;");
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeToastHintStyle> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeToastHintStyle']/field[@name='WARNING']"
		[Register ("WARNING")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeToastHintStyle Warning {
			get {
				// Same pattern as Error, here for the WARNING field.
				var __v = _members.StaticFields.GetObjectValue ("WARNING.Lcom/evsanix/datacapture/core/internal/module/ui/NativeToastHintStyle;");
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeToastHintStyle> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The constant getters above are declared earlier in the file but use this table. That
		/// works because they are properties, not field initializers: the static initializer sets
		/// _members before any property body can run.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeToastHintStyle", typeof (NativeToastHintStyle));
		/// <summary>
		/// Handle of the Java enum class, resolved through _members. The new modifier hides the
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
		/// Internal, so wrappers are only built from existing Java references. Managed code cannot
		/// make a new constant.
		/// </summary>
		internal NativeToastHintStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeToastHintStyle']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/ui/NativeToastHintStyle;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeToastHintStyle? ValueOf (string? name)
		{
			// The name becomes a Java local string, and the finally block deletes it whether or
			// not valueOf succeeds. Java's enum valueOf expects the exact constant name, for
			// example "ERROR", and throws for an unknown name.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/ui/NativeToastHintStyle;", __args);
				// Wraps the returned constant and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeToastHintStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeToastHintStyle']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/evsanix/datacapture/core/internal/module/ui/NativeToastHintStyle;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeToastHintStyle[] Values ()
		{
			const string __id = "values.()[Lcom/evsanix/datacapture/core/internal/module/ui/NativeToastHintStyle;";
			// The null is the argument list, since values() takes none.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the Java array into a managed NativeToastHintStyle array, wrapping
			// each element, and releases the array's local reference.
			return (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeToastHintStyle[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeToastHintStyle));
		}
	}
}
