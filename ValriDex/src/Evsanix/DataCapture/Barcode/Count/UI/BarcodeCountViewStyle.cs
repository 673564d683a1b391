/*
 * Wraps the Java enum BarcodeCountViewStyle, whose constants DOT and ICON are read from Java
 * static fields on each access. ValueOf and Values call the enum's static methods through the
 * shared member table. ValueOf converts its string argument to a Java string, and Values converts
 * the returned Java array to a managed array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Count.UI {
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle", DoNotGenerateAcw=true)]
	public sealed class BarcodeCountViewStyle : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle", typeof (BarcodeCountViewStyle));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal BarcodeCountViewStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountViewStyle? ValueOf (string? value)
		{
			// Creates a local Java string for the name. It is deleted in the finally block even
			// when the lookup throws.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// Java's Enum.valueOf matches the exact constant name, including case, and throws
				// for any other name. For example, "DOT" yields Dot but "dot" throws.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle;", __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountViewStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountViewStyle[] Values ()
		{
			const string __id = "values.()[Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Java's values() returns a new array in declaration order on each call. GetArray
			// copies it into a managed array of this type and takes over the local reference.
			return (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountViewStyle[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountViewStyle));
		}

		[global::Android.Runtime.Register ("DOT")]
		public static global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountViewStyle Dot {
			get {
				const string __id = "DOT.Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle;";
				// Each read performs a JNI static-field fetch and wraps the result, so cache the
				// value in a local if it is read repeatedly.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountViewStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("ICON")]
		public static global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountViewStyle Icon {
			get {
				const string __id = "ICON.Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle;";
				// Same per-read field fetch as Dot, for the ICON constant.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountViewStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
