/*
 * Mirrors a Java barcode capture settings object as a managed peer. Each property and method packs
 * its managed arguments into a JniArgumentValue array and calls the Java member through the shared
 * static _members table, keyed by name plus JNI signature. Any returned local reference is wrapped
 * in a managed object that takes ownership of it. Strings and sets become temporary local
 * references that finally blocks delete, and GC.KeepAlive holds each managed argument until the
 * Java call returns. The internal members are raw calls that the other BarcodeCaptureSettings part
 * wraps with time, enum-set, JSON-error and property-lookup conversions.
 */
using Android.Runtime;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Time;
using Java.Interop;
using Kotlin.Jvm.Internal;
using Evsanix.DataCapture.Core;
using Evsanix.DataCapture.Core.Source;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Evsanix.DataCapture.Barcode.Capture;
using Evsanix.DataCapture.Barcode.Data;
using Java.Lang;
using Java.Util;


namespace Evsanix.DataCapture.Barcode.Capture {

	/// <summary>
	/// Barcode Capture settings used for barcode capture configuration.
	/// </summary>
	/// <remarks>
	/// Barcode Capture settings used for barcode capture configuration.
	/// 
	///  Use <see cref="M:Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSettings.EnableSymbologies(System.Collections.Generic.ICollection{Evsanix.DataCapture.Barcode.Data.Symbology})" /> and <see cref="M:Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSettings.EnableSymbology(Evsanix.DataCapture.Barcode.Data.Symbology,System.Boolean)" /> to
	///  enable or disable symbologies.
	/// 
	/// </remarks>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings", DoNotGenerateAcw=true)]
	public partial class BarcodeCaptureSettings : global::Java.Lang.Object {

		/// <summary>
		/// Handle of the Java class object for this type, taken from the same _members table every
		/// call below goes through.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Used when a Java object already exists and only a managed wrapper is needed; transfer
		/// tells the base class whether to take over, copy or leave the given JNI reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This parameter is necessary for constructor signature.")]
		internal BarcodeCaptureSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Per-class lookup table for Java members of this class; each key below is the Java member
		/// name, a dot, then its JNI signature, and must match the Java declaration exactly for the
		/// call to resolve.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings", typeof (BarcodeCaptureSettings));

		/// <summary>
		/// Hands the table to the base class so its own dispatch resolves against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		/// <summary>
		/// Java class handle reported to the base class for this peer; it comes from _members, so
		/// it always names the same Java class as the calls below.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with the class handle above, also read from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureSettings']/constructor[@name='BarcodeCaptureSettings' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		unsafe internal BarcodeCaptureSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so a non-zero Handle here means a Java
			// object is already bound and no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the no-argument Java constructor; it serves both as the lookup key
			// and as the descriptor for the start and finish calls.
			const string __id = "()V";
			// Starts creating the Java object for the runtime type from GetType(), with no
			// arguments.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// Binds the new local reference to this wrapper; TransferLocalRef hands it to the base
			// class, so it is not deleted here.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Finishes construction on the object this peer now holds, which is why it must come
			// after SetHandle.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureSettings']/constructor[@name='BarcodeCaptureSettings' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;com.evsanix.datacapture.barcode.data.CapturePresetInternal&gt;']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/Set;)V", "")]
		unsafe internal BarcodeCaptureSettings (global::System.Collections.Generic.ICollection<global::Evsanix.DataCapture.Barcode.Data.CapturePresetInternal>? capturePresets) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the parameterless constructor: an already bound Handle skips creating
			// another Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the preset collection into a java.util.Set local reference; the finally
			// block must delete it, on success or on failure.
			IntPtr native_capturePresets = global::Android.Runtime.JavaSet<global::Evsanix.DataCapture.Barcode.Data.CapturePresetInternal>.ToLocalJniHandle (capturePresets);
			try {
				// One stack slot, matching the single Set parameter in "(Ljava/util/Set;)V".
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_capturePresets);
				const string __id = "(Ljava/util/Set;)V";
				// The same argument array is passed to both the start and the finish call, so both
				// see the same Set reference.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// Ownership of the new object's local reference moves to this peer, as in the
				// parameterless constructor.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Frees the temporary Set reference even if construction threw; deleting a local
				// reference does not affect a Java object that kept the set.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_capturePresets);
				// Keeps capturePresets reachable until the Java constructor has returned.
				GC.KeepAlive (capturePresets);
			}
		}

		/// <summary>
		/// Sentinel for the Java getProperty result: a java.lang.Integer equal to -1 is treated as
		/// "no such property" by the GetProperty wrappers.
		/// </summary>
		static readonly int PropertyNotFound = -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureSettings.Companion']"
		[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings$Companion", DoNotGenerateAcw=true)]
		internal sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Companion wraps the Kotlin companion object of the Java class, whose fromJson is an
			/// instance method; it has its own _members table bound to the $Companion class, and
			/// this handle comes from that table.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Wraps an existing Java companion object without creating a new one.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This parameter is necessary for constructor signature.")]
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Separate table, so keys in Companion resolve against the $Companion class rather
			/// than the outer class.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings$Companion", typeof (global::Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSettings.Companion));

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
				get { return _members.ManagedPeerType; }
			}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureSettings.Companion']/constructor[@name='BarcodeCaptureSettings.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creating a Java object when a handle is already bound.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null marker becomes a null JNI reference; otherwise the wrapper's existing
					// handle is passed, so no new reference is made and none is deleted.
					__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes construction with the same single argument used to start it.
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Only the marker needs to stay alive; no temporary reference was created for
					// it.
					GC.KeepAlive (_constructor_marker);
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureSettings.Companion']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("fromJson", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings;", "")]
			public unsafe global::Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSettings FromJson (string? jsonData)
			{
				// Creates a Java String local reference from jsonData; a null string becomes a
				// null reference, and the finally block deletes whatever was created.
				IntPtr native_jsonData = global::Android.Runtime.JNIEnv.NewString (jsonData);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_jsonData);
					// Calls fromJson on this companion instance non-virtually, straight against
					// the $Companion class.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("fromJson.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings;", this, __args);
					// Wraps the returned settings and takes ownership of its local reference; a
					// null Java result yields null.
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_jsonData);
				}
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureSettings']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("fromJson", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings;", "")]
		unsafe static internal global::Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSettings? FromJsonInternal (string? jsonData)
		{
			// Same JSON parsing as Companion.FromJson, but through the Java static fromJson on the
			// outer class, so no companion instance is needed; Java exceptions are not caught
			// here, and the public FromJson turns them into ArgumentException.
			IntPtr native_jsonData = global::Android.Runtime.JNIEnv.NewString (jsonData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_jsonData);
				// Static call through the outer class table; the key text matches the Companion's,
				// but it resolves on a different class.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromJson.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings;", __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the temporary String reference even when parsing throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_jsonData);
			}
		}


		// Metadata.xml XPath property reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureSettings']/property[@name='batterySaving']"
		public unsafe global::Evsanix.DataCapture.Core.Source.BatterySavingMode BatterySaving {
			// The getter wraps the Java BatterySavingMode result in a managed object that owns the
			// returned reference; a null Java result becomes null.
			[Register ("getBatterySaving", "()Lcom/evsanix/datacapture/core/source/BatterySavingMode;", "")]
			get {
				const string __id = "getBatterySaving.()Lcom/evsanix/datacapture/core/source/BatterySavingMode;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.BatterySavingMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBatterySaving", "(Lcom/evsanix/datacapture/core/source/BatterySavingMode;)V", "")]
			set {
				const string __id = "setBatterySaving.(Lcom/evsanix/datacapture/core/source/BatterySavingMode;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a null reference; otherwise the wrapper's existing
					// handle is passed, so no local reference is created or deleted. The same
					// pattern recurs in every object-typed setter below.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value alive until setBatterySaving has returned, so its handle stays
					// valid during the call.
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureSettings']/property[@name='batterySavingMode']"
		[global::System.Obsolete (@"deprecated")]
		public unsafe global::Evsanix.DataCapture.Core.Source.BatterySavingMode BatterySavingMode {
			// Obsolete twin of BatterySaving that calls getBatterySavingMode and
			// setBatterySavingMode with the same type through virtual dispatch.
			[Register ("getBatterySavingMode", "()Lcom/evsanix/datacapture/core/source/BatterySavingMode;", "")]
			get {
				const string __id = "getBatterySavingMode.()Lcom/evsanix/datacapture/core/source/BatterySavingMode;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.BatterySavingMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBatterySavingMode", "(Lcom/evsanix/datacapture/core/source/BatterySavingMode;)V", "")]
			set {
				const string __id = "setBatterySavingMode.(Lcom/evsanix/datacapture/core/source/BatterySavingMode;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Virtual call, so a Java subclass override of setBatterySavingMode is the one
					// that runs.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureSettings']/property[@name='codeDuplicateFilterInternal']"
		internal unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval CodeDuplicateFilterInternal {
			// The duplicate filter as a Java TimeInterval; the public TimeSpan CodeDuplicateFilter
			// property converts to and from seconds around this.
			[Register ("getCodeDuplicateFilter", "()Lcom/evsanix/datacapture/core/time/TimeInterval;", "")]
			get {
				const string __id = "getCodeDuplicateFilter.()Lcom/evsanix/datacapture/core/time/TimeInterval;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCodeDuplicateFilter", "(Lcom/evsanix/datacapture/core/time/TimeInterval;)V", "")]
			set {
				const string __id = "setCodeDuplicateFilter.(Lcom/evsanix/datacapture/core/time/TimeInterval;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Passes the interval's existing handle, or a null reference for null.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureSettings']/property[@name='enabledCompositeTypesInternal']"
		internal unsafe global::Java.Util.EnumSet EnabledCompositeTypesInternal {
			// Enabled composite types as a Java EnumSet; EnabledCompositeTypes converts between it
			// and the CompositeType value.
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
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Virtual call carrying the EnumSet handle, or a null reference.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureSettings']/property[@name='enabledSymbologies']"
		public unsafe global::System.Collections.Generic.ICollection<global::Evsanix.DataCapture.Barcode.Data.Symbology> EnabledSymbologies {
			// Read-only here; the set of enabled symbologies is changed through EnableSymbologies
			// or EnableSymbology.
			[Register ("getEnabledSymbologies", "()Ljava/util/Set;", "")]
			get {
				const string __id = "getEnabledSymbologies.()Ljava/util/Set;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// JavaSet wraps the returned java.util.Set as an ICollection and takes ownership
				// of its local reference.
				return global::Android.Runtime.JavaSet<global::Evsanix.DataCapture.Barcode.Data.Symbology>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureSettings']/property[@name='locationSelection']"
		public unsafe global::Evsanix.DataCapture.Core.Area.ILocationSelection LocationSelection {
			// The Java result is exposed through the ILocationSelection interface.
			[Register ("getLocationSelection", "()Lcom/evsanix/datacapture/core/area/LocationSelection;", "")]
			get {
				const string __id = "getLocationSelection.()Lcom/evsanix/datacapture/core/area/LocationSelection;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Area.ILocationSelection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLocationSelection", "(Lcom/evsanix/datacapture/core/area/LocationSelection;)V", "")]
			set {
				const string __id = "setLocationSelection.(Lcom/evsanix/datacapture/core/area/LocationSelection;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The setter casts value to Java.Lang.Object to reach its handle, so an
					// ILocationSelection that is not a Java peer throws InvalidCastException here.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureSettings']/property[@name='scanIntention']"
		public unsafe global::Evsanix.DataCapture.Core.Source.ScanIntention ScanIntention {
			// Scan intention is read and written through virtual Java calls, with the same null
			// and ownership handling as the other object properties.
			[Register ("getScanIntention", "()Lcom/evsanix/datacapture/core/source/ScanIntention;", "")]
			get {
				const string __id = "getScanIntention.()Lcom/evsanix/datacapture/core/source/ScanIntention;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.ScanIntention> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setScanIntention", "(Lcom/evsanix/datacapture/core/source/ScanIntention;)V", "")]
			set {
				const string __id = "setScanIntention.(Lcom/evsanix/datacapture/core/source/ScanIntention;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureSettings']/method[@name='enableSymbologies' and count(parameter)=1 and parameter[1][@type='java.util.EnumSet']]"
		[global::Android.Runtime.Register ("enableSymbologies", "(Ljava/util/EnumSet;)V", "")]
		unsafe internal void EnableSymbologiesInternal (global::Java.Util.EnumSet compositeTypes)
		{
			// Two Java overloads are both named enableSymbologies; the JNI signature in the key
			// selects the EnumSet one. The EnumSet handle is passed as is, and null becomes a null
			// reference.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((compositeTypes == null) ? IntPtr.Zero : ((global::Java.Lang.Object) compositeTypes).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("enableSymbologies.(Ljava/util/EnumSet;)V", this, __args);
			} finally {
				GC.KeepAlive (compositeTypes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureSettings']/method[@name='enableSymbologies' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;com.evsanix.datacapture.barcode.data.Symbology&gt;']]"
		[global::Android.Runtime.Register ("enableSymbologies", "(Ljava/util/Set;)V", "")]
		public unsafe void EnableSymbologies (global::System.Collections.Generic.ICollection<global::Evsanix.DataCapture.Barcode.Data.Symbology> symbologies)
		{
			// Turns the symbology collection into a Java Set local reference; the finally block
			// deletes it once enableSymbologies returns or throws.
			IntPtr native_symbologies = global::Android.Runtime.JavaSet<global::Evsanix.DataCapture.Barcode.Data.Symbology>.ToLocalJniHandle (symbologies);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_symbologies);
				// Selects the Set overload by its "(Ljava/util/Set;)V" signature.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("enableSymbologies.(Ljava/util/Set;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_symbologies);
				GC.KeepAlive (symbologies);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureSettings']/method[@name='enableSymbology' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.data.Symbology'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("enableSymbology", "(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", "")]
		public unsafe void EnableSymbology (global::Evsanix.DataCapture.Barcode.Data.Symbology symbology, bool enabled)
		{
			// Two arguments match "(L…Symbology;Z)V": the symbology's handle, then enabled as a
			// JNI boolean.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((symbology == null) ? IntPtr.Zero : ((global::Java.Lang.Object) symbology).Handle);
				__args [1] = new JniArgumentValue (enabled);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("enableSymbology.(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", this, __args);
			} finally {
				// Only the symbology needs KeepAlive; the bool is passed by value.
				GC.KeepAlive (symbology);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureSettings']/method[@name='getProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getProperty", "(Ljava/lang/String;)Ljava/lang/Object;", "")]
		unsafe internal global::Java.Lang.Object? GetPropertyInternal (string? key)
		{
			// Looks up a named property and returns the raw Java result unchanged; deciding what
			// counts as missing is left to the callers.
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getProperty.(Ljava/lang/String;)Ljava/lang/Object;", this, __args);
				// The result may be any Java object, such as a boxed Integer, and is wrapped as a
				// plain Java.Lang.Object.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the key string even if getProperty throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureSettings']/method[@name='getSymbologySettings' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.data.Symbology']]"
		[global::Android.Runtime.Register ("getSymbologySettings", "(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;", "")]
		public unsafe global::Evsanix.DataCapture.Barcode.Capture.SymbologySettings GetSymbologySettings (global::Evsanix.DataCapture.Barcode.Data.Symbology symbology)
		{
			// Fetches the per-symbology settings object through a virtual call and wraps it with
			// ownership of the returned reference.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((symbology == null) ? IntPtr.Zero : ((global::Java.Lang.Object) symbology).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getSymbologySettings.(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.SymbologySettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (symbology);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureSettings']/method[@name='setArucoDictionary' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.data.ArucoDictionary']]"
		[global::Android.Runtime.Register ("setArucoDictionary", "(Lcom/evsanix/datacapture/barcode/data/ArucoDictionary;)V", "")]
		public unsafe void SetArucoDictionary (global::Evsanix.DataCapture.Barcode.Data.ArucoDictionary dictionary)
		{
			// Passes the dictionary's existing handle, or a null reference, to the Java setter.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((dictionary == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dictionary).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setArucoDictionary.(Lcom/evsanix/datacapture/barcode/data/ArucoDictionary;)V", this, __args);
			} finally {
				GC.KeepAlive (dictionary);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureSettings']/method[@name='setProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("setProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
		unsafe internal void SetPropertyInternal (string? name, global::Java.Lang.Object? value)
		{
			// Sends the name as a new Java String, deleted afterward, plus the value's existing
			// handle. The value must already be a Java object, which is why SetProperty converts
			// it first.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// Non-virtual call straight to this class's setProperty.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setProperty.(Ljava/lang/String;Ljava/lang/Object;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureSettings']/method[@name='updateFromJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("updateFromJson", "(Ljava/lang/String;)V", "")]
		unsafe internal void UpdateFromJsonInternal (string? jsonData)
		{
			// Applies the JSON to this existing object in place through Java updateFromJson; the
			// string reference is deleted in finally even when the Java call throws.
			IntPtr native_jsonData = global::Android.Runtime.JNIEnv.NewString (jsonData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_jsonData);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("updateFromJson.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_jsonData);
			}
		}

	}
}
