/*
 * Lets C# read and change the settings of a Java barcode-capture settings object: battery-saving
 * mode, scan intention, enabled composite types and symbologies, per-symbology settings and the
 * Aruco dictionary. Each member calls an instance method of the wrapped Java object through the
 * shared _members table, using virtual dispatch so the Java object's own implementation runs.
 * Object results are wrapped with GetObject or JavaSet, which take the returned local reference,
 * and arguments are kept alive until each call returns. No settings are held on the C# side, so
 * every read goes back to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Capture
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureSettingsProxyAdapter']"
	[Register ("com/evsanix/datacapture/barcode/capture/BarcodeCaptureSettingsProxyAdapter", DoNotGenerateAcw=true)]
	internal sealed class BarcodeCaptureSettingsProxyAdapter : global::Java.Lang.Object {
		/// <summary>
		/// Peer table for the Java class; every instance call below looks up its method through it
		/// by name and descriptor.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/capture/BarcodeCaptureSettingsProxyAdapter", typeof (BarcodeCaptureSettingsProxyAdapter));

		/// <summary>
		/// JNI handle of the Java class, taken from _members so it matches the class every call
		/// targets.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the static table, so calls made through the Java.Lang.Object base resolve
		/// against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members come from _members, so the handle and managed type reported to
		/// the base stay consistent with class_ref.
		/// </summary>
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

		/// <summary>
		/// Only wraps an existing Java reference; transfer tells the base whether this wrapper owns
		/// that reference.
		/// </summary>
		internal BarcodeCaptureSettingsProxyAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe global::Evsanix.DataCapture.Core.Source.BatterySavingMode BatterySavingMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureSettingsProxyAdapter']/method[@name='getBatterySavingMode' and count(parameter)=0]"
			[Register ("getBatterySavingMode", "()Lcom/evsanix/datacapture/core/source/BatterySavingMode;", "")]
			get {
				const string __id = "getBatterySavingMode.()Lcom/evsanix/datacapture/core/source/BatterySavingMode;";
				// The argument pointer is null because the Java getter takes no parameters.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// owns it. The ! only silences the nullable warning, so a null from Java still
				// comes back as null.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.BatterySavingMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setBatterySavingMode", "(Lcom/evsanix/datacapture/core/source/BatterySavingMode;)V", "")]
			set {
				const string __id = "setBatterySavingMode.(Lcom/evsanix/datacapture/core/source/BatterySavingMode;)V";
				try {
					var __a = stackalloc JniArgumentValue [1];
					// A null value is sent as IntPtr.Zero, which Java receives as null. The cast
					// to Java.Lang.Object is needed to reach Handle.
					__a [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __a);
				} finally {
					// Keeps value reachable until the Java call has finished using its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Declared nullable, so the getter may return null and a null set reaches Java as
		/// IntPtr.Zero.
		/// </summary>
		public unsafe global::Java.Util.EnumSet? EnabledCompositeTypes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureSettingsProxyAdapter']/method[@name='getEnabledCompositeTypes' and count(parameter)=0]"
			[Register ("getEnabledCompositeTypes", "()Ljava/util/EnumSet;", "")]
			get {
				const string __id = "getEnabledCompositeTypes.()Ljava/util/EnumSet;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEnabledCompositeTypes", "(Ljava/util/EnumSet;)V", "")]
			set {
				const string __id = "setEnabledCompositeTypes.(Ljava/util/EnumSet;)V";
				try {
					var __a = stackalloc JniArgumentValue [1];
					__a [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __a);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Has no setter, so the enabled symbologies change only through EnableSymbologies or
		/// EnableSymbology.
		/// </summary>
		public unsafe global::System.Collections.Generic.ICollection<global::Evsanix.DataCapture.Barcode.Data.Symbology>? EnabledSymbologies {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureSettingsProxyAdapter']/method[@name='getEnabledSymbologies' and count(parameter)=0]"
			[Register ("getEnabledSymbologies", "()Ljava/util/Set;", "")]
			get {
				const string __id = "getEnabledSymbologies.()Ljava/util/Set;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// JavaSet takes ownership of the returned local reference and presents the Java
				// Set as an ICollection of Symbology.
				return global::Android.Runtime.JavaSet<global::Evsanix.DataCapture.Barcode.Data.Symbology>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Evsanix.DataCapture.Core.Source.ScanIntention ScanIntention {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureSettingsProxyAdapter']/method[@name='getScanIntention' and count(parameter)=0]"
			[Register ("getScanIntention", "()Lcom/evsanix/datacapture/core/source/ScanIntention;", "")]
			get {
				const string __id = "getScanIntention.()Lcom/evsanix/datacapture/core/source/ScanIntention;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Same pattern as the battery-saving getter: the wrapper owns the reference, and
				// the ! does not check for null at runtime.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.ScanIntention> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setScanIntention", "(Lcom/evsanix/datacapture/core/source/ScanIntention;)V", "")]
			set {
				const string __id = "setScanIntention.(Lcom/evsanix/datacapture/core/source/ScanIntention;)V";
				try {
					var __a = stackalloc JniArgumentValue [1];
					// A null scan intention is passed to Java as IntPtr.Zero.
					__a [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __a);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureSettingsProxyAdapter']/method[@name='enableSymbologies' and count(parameter)=1 and parameter[1][@type='java.util.EnumSet']]"
		[Register ("enableSymbologies", "(Ljava/util/EnumSet;)V", "")]
		public unsafe void EnableSymbologies (global::Java.Util.EnumSet? compositeTypes)
		{
			// This overload is chosen when the argument's static type is EnumSet. It reaches the
			// same Java method name as the Set overload below, but through the EnumSet descriptor.
			const string __id = "enableSymbologies.(Ljava/util/EnumSet;)V";
			try {
				var __a = stackalloc JniArgumentValue [1];
				// A null set is passed as IntPtr.Zero; otherwise the existing Java handle is sent
				// without conversion.
				__a [0] = new JniArgumentValue ((compositeTypes == null) ? IntPtr.Zero : ((global::Java.Lang.Object) compositeTypes).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __a);
			} finally {
				global::System.GC.KeepAlive (compositeTypes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureSettingsProxyAdapter']/method[@name='enableSymbologies' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;? extends com.evsanix.datacapture.barcode.data.Symbology&gt;']]"
		[Register ("enableSymbologies", "(Ljava/util/Set;)V", "")]
		public unsafe void EnableSymbologies (global::System.Collections.Generic.ICollection<global::Evsanix.DataCapture.Barcode.Data.Symbology>? symbologies)
		{
			const string __id = "enableSymbologies.(Ljava/util/Set;)V";
			// ToLocalJniHandle produces a local Java reference for the managed collection, and
			// this method is responsible for freeing it.
			IntPtr native_symbologies = global::Android.Runtime.JavaSet<global::Evsanix.DataCapture.Barcode.Data.Symbology>.ToLocalJniHandle (symbologies);
			try {
				var __a = stackalloc JniArgumentValue [1];
				// The converted handle is passed as it is, with no further cast.
				__a [0] = new JniArgumentValue (native_symbologies);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __a);
			} finally {
				// Deleting the local reference in finally frees it even if the Java call throws,
				// so repeated calls on one thread do not pile up JNI local references. KeepAlive
				// then holds symbologies until this point.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_symbologies);
				global::System.GC.KeepAlive (symbologies);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureSettingsProxyAdapter']/method[@name='enableSymbology' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.data.Symbology'] and parameter[2][@type='boolean']]"
		[Register ("enableSymbology", "(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", "")]
		public unsafe void EnableSymbology (global::Evsanix.DataCapture.Barcode.Data.Symbology symbology, bool enabled)
		{
			const string __id = "enableSymbology.(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V";
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue ((symbology == null) ? IntPtr.Zero : ((global::Java.Lang.Object) symbology).Handle);
				// The bool crosses as a JNI boolean, matching the Z in the descriptor.
				__a [1] = new JniArgumentValue (enabled);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __a);
			} finally {
				global::System.GC.KeepAlive (symbology);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureSettingsProxyAdapter']/method[@name='getSymbologySettings' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.data.Symbology']]"
		[Register ("getSymbologySettings", "(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;", "")]
		public unsafe global::Evsanix.DataCapture.Barcode.Capture.SymbologySettings GetSymbologySettings (global::Evsanix.DataCapture.Barcode.Data.Symbology symbology)
		{
			const string __id = "getSymbologySettings.(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;";
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue ((symbology == null) ? IntPtr.Zero : ((global::Java.Lang.Object) symbology).Handle);
				// Unlike the property getters, this passes the argument array, because the Java
				// method takes the symbology.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __a);
				// The wrapper takes the local reference. No null-forgiving operator is used, so a
				// null result from Java comes back as null.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.SymbologySettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (symbology);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureSettingsProxyAdapter']/method[@name='setArucoDictionary' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.data.ArucoDictionary']]"
		[Register ("setArucoDictionary", "(Lcom/evsanix/datacapture/barcode/data/ArucoDictionary;)V", "")]
		public unsafe void SetArucoDictionary (global::Evsanix.DataCapture.Barcode.Data.ArucoDictionary dictionary)
		{
			const string __id = "setArucoDictionary.(Lcom/evsanix/datacapture/barcode/data/ArucoDictionary;)V";
			try {
				var __a = stackalloc JniArgumentValue [1];
				// The dictionary parameter is a class type, so Handle is read directly, without
				// the Java.Lang.Object cast used for interface-typed arguments.
				__a [0] = new JniArgumentValue ((dictionary == null) ? IntPtr.Zero : dictionary.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __a);
			} finally {
				global::System.GC.KeepAlive (dictionary);
			}
		}

	}
}
