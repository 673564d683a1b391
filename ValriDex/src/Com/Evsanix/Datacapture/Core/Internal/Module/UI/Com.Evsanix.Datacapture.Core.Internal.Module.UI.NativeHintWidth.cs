/*
 * Mirrors the Java enum NativeHintWidth in managed code. Its constants FIT_TEXT, NORMAL and WIDER
 * are read as static properties, and valueOf and values are forwarded to the Java class. Every
 * member reaches Java through the static _members table bound to the Java class path. Each object
 * result is mapped to a managed peer, and its local reference is released. No constant is stored
 * in a managed field, so every property read does a new static field read in Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintWidth']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/NativeHintWidth", DoNotGenerateAcw=true)]
	public sealed class NativeHintWidth : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintWidth']/field[@name='FIT_TEXT']"
		[Register ("FIT_TEXT")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintWidth FitText {
			get {
				const string __id = "FIT_TEXT.Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintWidth;";
				// The id joins the field name and its JNI type with a dot; the field's type is
				// this enum itself, so GetObjectValue returns an object reference that GetObject
				// wraps while freeing the local reference.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintWidth> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintWidth']/field[@name='NORMAL']"
		[Register ("NORMAL")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintWidth Normal {
			get {
				const string __id = "NORMAL.Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintWidth;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintWidth> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintWidth']/field[@name='WIDER']"
		[Register ("WIDER")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintWidth Wider {
			get {
				const string __id = "WIDER.Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintWidth;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintWidth> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Bound to the Java enum's class path; FitText, Normal, Wider, ValueOf and Values all
		/// resolve their field or method ids against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeHintWidth", typeof (NativeHintWidth));

		/// <summary>
		/// The raw JNI class handle held by _members; the reference belongs to _members, so code
		/// using class_ref must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Reached only when an existing Java constant is wrapped, as GetObject does in the members
		/// here; no public constructor exists, since Java enum constants are not created from
		/// outside the enum.
		/// </summary>
		internal NativeHintWidth (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintWidth']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintWidth;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintWidth ValueOf (string name)
		{
			// NewString makes a Java string local reference from name; the finally block deletes
			// it whether valueOf returns or throws, for example Java's IllegalArgumentException
			// for "Normal", since valueOf matches constant names case-sensitively against
			// "NORMAL".
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// Exactly one argument slot, matching valueOf's single String parameter; the slot
				// carries the local string reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintWidth;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintWidth> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeHintWidth']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintWidth;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintWidth[] Values ()
		{
			const string __id = "values.()[Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintWidth;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray builds a managed array of NativeHintWidth peers in the order Java's
			// values() returns them, and TransferLocalRef frees the local reference to the Java
			// array.
			return (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintWidth[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintWidth));
		}
	}
}
