/*
 * Exposes three constants of a Java enum class to C# through JNI, along with its static valueOf
 * and values lookups. Each constant property reads the matching static field of the Java class and
 * wraps the returned reference as a managed object. ValueOf turns its string argument into a Java
 * string before the call, and Values turns the returned Java array back into a managed array.
 * Every member resolves the Java class through the single static _members table, which the C#
 * static initialiser sets up before any static member is first used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlayStyle']"
	[Register("com/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayStyle", DoNotGenerateAcw = true)]
	public sealed class NativeBarcodeTrackingBasicOverlayStyle : global::Java.Lang.Enum
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlayStyle']/field[@name='DOT']"
		[Register ("DOT")]
		public static global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayStyle Dot {
			get {
				// The lookup key is the Java field name and its JNI type signature joined by a
				// dot. TransferLocalRef hands the local reference returned by GetObjectValue to
				// GetObject, so it is not released here. Each read of the property goes through
				// JNI again.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayStyle> (_members.StaticFields.GetObjectValue ("DOT.Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayStyle;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlayStyle']/field[@name='FRAME']"
		[Register ("FRAME")]
		public static global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayStyle Frame {
			get {
				// Same lookup as Dot; only the field name at the start of the key differs.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayStyle> (_members.StaticFields.GetObjectValue ("FRAME.Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayStyle;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlayStyle']/field[@name='LEGACY']"
		[Register ("LEGACY")]
		public static global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayStyle Legacy {
			get {
				// Same lookup as Dot and Frame, keyed on the LEGACY field.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayStyle> (_members.StaticFields.GetObjectValue ("LEGACY.Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayStyle;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
			get {
				// Returns the same JNI class handle as ThresholdClass, both taken from _members.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Binds the Java class path to this managed type; the field and method keys used below are
		/// resolved against this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayStyle", typeof (NativeBarcodeTrackingBasicOverlayStyle));
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the shared table lets the base Java.Lang.Object members use the same class
			// binding as this type's own members.
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the base class which Java class and which
			// managed type this wrapper stands for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java reference; transfer states whether the new object
		/// takes ownership of javaReference.
		/// </summary>
		internal NativeBarcodeTrackingBasicOverlayStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlayStyle']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayStyle;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayStyle ValueOf (string? name)
		{
			// Creates a JNI local reference to a new Java string; the finally block deletes it
			// whether the call returns or throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// One stack slot holds the string reference, matching valueOf's single String
				// parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's Enum.valueOf throws when the name matches no constant, so such a name
				// makes this call throw instead of returning. For example, ValueOf("FRAME") yields
				// the same Java constant that the Frame property reads.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayStyle;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases only the argument string; the result's local reference was already
				// handed to GetObject.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlayStyle']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayStyle;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayStyle[]? Values ()
		{
			// The key is the method name and its JNI signature; values takes no arguments, so null
			// is passed as the argument pointer.
			const string __id = "values.()[Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayStyle;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray builds a managed array of wrapper objects from the returned Java array
				// and takes ownership of its local reference.
				return (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayStyle[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayStyle));
			} finally {
			}
		}

	}
}
