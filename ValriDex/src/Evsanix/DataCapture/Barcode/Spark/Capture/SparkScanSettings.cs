/*
 * Wraps a Java-side scan settings object so C# code can read and change it through JNI. The
 * JNI-backed members look up their Java method by name and signature in the shared _members table
 * and pack arguments into a stack-allocated JniArgumentValue array. They then invoke the method on
 * this instance and wrap any returned local reference, taking ownership of it. Managed arguments
 * are kept alive with GC.KeepAlive until the call returns, and temporary Java strings or sets are
 * deleted afterwards. Helper members such as CodeDuplicateFilter and the property accessors
 * convert between .NET types and the Java values that the internal members pass through.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Java.Lang;
using Android.Runtime;
using Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Additions;
using Evsanix.DataCapture.Barcode.Capture;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Area;
using Evsanix.DataCapture.Core.Source;
using Evsanix.DataCapture.Barcode.Internal.Module.Recognition.Settings;
using Evsanix.DataCapture.Core.Additions.Internal;
using Evsanix.DataCapture.Core.Internal.Module.Common;
using JavaCollection = Java.Util.ICollection;
using JavaObject = Java.Lang.Object;

namespace Evsanix.DataCapture.Barcode.Spark.Capture
{
	[Register("com/evsanix/datacapture/barcode/spark/capture/SparkScanSettings", DoNotGenerateAcw = true)]
	public sealed class SparkScanSettings : JavaObject, ISparkScanSettingsProxy
	{
		/// <summary>
		/// The property readers treat an Integer with this value, returned by getProperty, as
		/// meaning the key has no value. As a result, a property whose stored value is the integer
		/// -1 is also read as missing.
		/// </summary>
		private static readonly int PropertyNotFound = -1;

		/// <summary>
		/// Peer table that binds this class to its Java class name. The constructors, accessors,
		/// methods and threshold overrides all resolve their Java class and methods through it.
		/// </summary>
		private static readonly Java.Interop.JniPeerMembers _members =
			new XAPeerMembers("com/evsanix/datacapture/barcode/spark/capture/SparkScanSettings", typeof(SparkScanSettings));

		/// <summary>
		/// Handle of the Java class, taken from the same peer table that ThresholdClass uses.
		/// </summary>
		internal static IntPtr class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers
		{
			get
			{
				return _members;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override System.Type ThresholdType
		{
			get
			{
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer value tells the base class whether to
		/// adopt that reference or make its own copy.
		/// </summary>
		internal SparkScanSettings(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{ }

		[Register(".ctor", "()V", "")]
		public unsafe SparkScanSettings()
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the runtime builds this object around an existing Java
			// instance. In that case, creating a second Java object is skipped.
			if (Handle != IntPtr.Zero)
			{
				return;
			}

			// Creation takes three steps. Start allocates the Java object for the runtime type,
			// SetHandle adopts its local reference as this wrapper's handle, and finish runs the
			// ()V constructor against that handle.
			var reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		[Register(".ctor", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;)V", "")]
		internal unsafe SparkScanSettings(NativeSparkScanSettings impl)
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;)V";

			if (Handle != IntPtr.Zero)
			{
				return;
			}

			try
			{
				Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
				// A null impl is passed to Java as a null reference rather than rejected here.
				args[0] = new Java.Interop.JniArgumentValue(impl == null ? IntPtr.Zero : impl.Handle);
				var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			}
			finally
			{
				// Keeps impl reachable until the Java constructor has returned, so its handle
				// stays valid during the call.
				GC.KeepAlive(impl);
			}
		}

		[Register(".ctor", "(Ljava/util/Set;)V", "")]
		internal unsafe SparkScanSettings(ICollection<CapturePresetInternal> capturePresets)
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Ljava/util/Set;)V";

			if (Handle != IntPtr.Zero)
			{
				return;
			}

			// Copies the managed presets into a new Java Set local reference. It is only needed
			// for this call and is deleted in finally, even when construction throws.
			IntPtr nativePresets = JavaSet<CapturePresetInternal>.ToLocalJniHandle(capturePresets);
			try
			{
				Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
				args[0] = new Java.Interop.JniArgumentValue(nativePresets);
				var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativePresets);
				GC.KeepAlive(capturePresets);
			}
		}

		/// <summary>
		/// Turns the preset value into a set of internal presets with GetEnumSet, then reuses the
		/// set-based constructor.
		/// </summary>
		public SparkScanSettings(CapturePreset capturePresets)
			: this(capturePresets.GetEnumSet())
		{ }

		/// <summary>
		/// Exposes the Java TimeInterval as a TimeSpan by passing it through seconds. The setter
		/// narrows TotalSeconds to float, so 500 ms becomes 0.5f seconds, but very long or very
		/// fine spans can lose precision on the way.
		/// </summary>
		public TimeSpan CodeDuplicateFilter
		{
			get
			{
				return TimeSpan.FromSeconds(CodeDuplicateFilterInternal.AsSeconds());
			}

			set
			{
				CodeDuplicateFilterInternal = Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval.Seconds(Convert.ToSingle(value.TotalSeconds));
			}
		}

		public unsafe BatterySavingMode BatterySaving
		{
			[Register("getBatterySaving", "()Lcom/evsanix/datacapture/core/source/BatterySavingMode;", "")]
			get
			{
				var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
					"getBatterySaving.()Lcom/evsanix/datacapture/core/source/BatterySavingMode;", this, null);
				// GetObject takes ownership of the returned local reference, so no separate delete
				// is needed.
				return GetObject<BatterySavingMode>(reference.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register("setBatterySaving", "(Lcom/evsanix/datacapture/core/source/BatterySavingMode;)V", "")]
			set
			{
				try
				{
					Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
					// Assigning null passes a null Java reference to the setter.
					args[0] = new Java.Interop.JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod(
						"setBatterySaving.(Lcom/evsanix/datacapture/core/source/BatterySavingMode;)V", this, args);
				}
				finally
				{
					GC.KeepAlive(value);
				}
			}
		}

		internal unsafe Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval CodeDuplicateFilterInternal
		{
			[Register("getCodeDuplicateFilter", "()Lcom/evsanix/datacapture/core/time/TimeInterval;", "")]
			get
			{
				var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
					"getCodeDuplicateFilter.()Lcom/evsanix/datacapture/core/time/TimeInterval;", this, null);
				// The getter returns the Java TimeInterval wrapper that CodeDuplicateFilter
				// converts with AsSeconds.
				return GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval>(reference.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register("setCodeDuplicateFilter", "(Lcom/evsanix/datacapture/core/time/TimeInterval;)V", "")]
			set
			{
				try
				{
					Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
					args[0] = new Java.Interop.JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod(
						"setCodeDuplicateFilter.(Lcom/evsanix/datacapture/core/time/TimeInterval;)V", this, args);
				}
				finally
				{
					GC.KeepAlive(value);
				}
			}
		}

		/// <summary>
		/// Read-only. The returned collection wraps the Java set and takes over its local
		/// reference. Enabling symbologies goes through EnableSymbologies or EnableSymbology
		/// instead.
		/// </summary>
		public unsafe ICollection<Symbology> EnabledSymbologies
		{
			[Register("getEnabledSymbologies", "()Ljava/util/Set;", "")]
			get
			{
				var reference = _members.InstanceMethods.InvokeAbstractObjectMethod(
					"getEnabledSymbologies.()Ljava/util/Set;", this, null);
				return JavaSet<Symbology>.FromJniHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Obsolete("deprecated")]
		public unsafe ILocationSelection LocationSelection
		{
			[Register("getLocationSelection", "()Lcom/evsanix/datacapture/core/area/LocationSelection;", "")]
			get
			{
				var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
					"getLocationSelection.()Lcom/evsanix/datacapture/core/area/LocationSelection;", this, null);
				return GetObject<ILocationSelection>(reference.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register("setLocationSelection", "(Lcom/evsanix/datacapture/core/area/LocationSelection;)V", "")]
			set
			{
				try
				{
					Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
					// The interface value is cast to the Java object base type to reach its
					// handle. An implementation that does not derive from that type throws
					// InvalidCastException here.
					args[0] = new Java.Interop.JniArgumentValue(value == null ? IntPtr.Zero : ((JavaObject)value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod(
						"setLocationSelection.(Lcom/evsanix/datacapture/core/area/LocationSelection;)V", this, args);
				}
				finally
				{
					GC.KeepAlive(value);
				}
			}
		}

		public unsafe ScanIntention ScanIntention
		{
			[Register("getScanIntention", "()Lcom/evsanix/datacapture/core/source/ScanIntention;", "")]
			get
			{
				var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
					"getScanIntention.()Lcom/evsanix/datacapture/core/source/ScanIntention;", this, null);
				return GetObject<ScanIntention>(reference.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register("setScanIntention", "(Lcom/evsanix/datacapture/core/source/ScanIntention;)V", "")]
			set
			{
				try
				{
					Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
					args[0] = new Java.Interop.JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod(
						"setScanIntention.(Lcom/evsanix/datacapture/core/source/ScanIntention;)V", this, args);
				}
				finally
				{
					GC.KeepAlive(value);
				}
			}
		}

		[Obsolete("deprecated")]
		public unsafe bool SingleBarcodeAutoDetection
		{
			[Register("getSingleBarcodeAutoDetection", "()Z", "")]
			get
			{
				// Booleans cross JNI as primitives, so no wrapping, local-reference cleanup or
				// KeepAlive is needed in either accessor.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getSingleBarcodeAutoDetection.()Z", this, null);
			}

			[Register("setSingleBarcodeAutoDetection", "(Z)V", "")]
			set
			{
				Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
				args[0] = new Java.Interop.JniArgumentValue(value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("setSingleBarcodeAutoDetection.(Z)V", this, args);
			}
		}

		[Register("_impl", "()Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;", "")]
		public unsafe NativeSparkScanSettings _impl()
		{
			// Returns the Java object's _impl result wrapped as NativeSparkScanSettings. The
			// internal constructor that takes that type can build a new settings wrapper from such
			// a value.
			var reference = _members.InstanceMethods.InvokeAbstractObjectMethod(
				"_impl.()Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;", this, null);
			return GetObject<NativeSparkScanSettings>(reference.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register("enableSymbologies", "(Ljava/util/Set;)V", "")]
		public unsafe void EnableSymbologies(ICollection<Symbology> symbologies)
		{
			// Copies the managed collection into a temporary Java Set for the call. The local
			// reference is deleted and symbologies is kept alive until the call has returned.
			IntPtr nativeSymbologies = JavaSet<Symbology>.ToLocalJniHandle(symbologies);
			try
			{
				Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
				args[0] = new Java.Interop.JniArgumentValue(nativeSymbologies);
				_members.InstanceMethods.InvokeAbstractVoidMethod("enableSymbologies.(Ljava/util/Set;)V", this, args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeSymbologies);
				GC.KeepAlive(symbologies);
			}
		}

		[Register("enableSymbology", "(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", "")]
		public unsafe void EnableSymbology(Symbology symbology, bool enabled)
		{
			try
			{
				Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[2];
				// A null symbology is passed on as a null Java reference, so the Java method
				// decides how that case is handled.
				args[0] = new Java.Interop.JniArgumentValue(symbology == null ? IntPtr.Zero : symbology.Handle);
				args[1] = new Java.Interop.JniArgumentValue(enabled);
				_members.InstanceMethods.InvokeAbstractVoidMethod(
					"enableSymbology.(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", this, args);
			}
			finally
			{
				GC.KeepAlive(symbology);
			}
		}

		[Register("getSymbologySettings", "(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;", "")]
		public unsafe SymbologySettings GetSymbologySettings(Symbology symbology)
		{
			try
			{
				Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
				args[0] = new Java.Interop.JniArgumentValue(symbology == null ? IntPtr.Zero : symbology.Handle);
				var reference = _members.InstanceMethods.InvokeAbstractObjectMethod(
					"getSymbologySettings.(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;", this, args);
				// The settings object comes back wrapped, with ownership of the local reference.
				return GetObject<SymbologySettings>(reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				GC.KeepAlive(symbology);
			}
		}

		[Register("getProperty", "(Ljava/lang/String;)Ljava/lang/Object;", "")]
		internal unsafe JavaObject GetPropertyInternal(string key)
		{
			// Creates a Java string for the key. It is a local reference owned by no wrapper, so
			// finally must release it.
			IntPtr nativeKey = JNIEnv.NewString(key);
			try
			{
				Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
				args[0] = new Java.Interop.JniArgumentValue(nativeKey);
				var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
					"getProperty.(Ljava/lang/String;)Ljava/lang/Object;", this, args);
				// The result may be null or the Integer sentinel. The public readers below decide
				// what each case means.
				return GetObject<JavaObject>(reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeKey);
			}
		}

		[Register("setProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
		internal unsafe void SetPropertyInternal(string name, JavaObject value)
		{
			// The Java name string is released in finally. Value is kept alive until setProperty
			// returns so its handle stays valid.
			IntPtr nativeName = JNIEnv.NewString(name);
			try
			{
				Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[2];
				args[0] = new Java.Interop.JniArgumentValue(nativeName);
				args[1] = new Java.Interop.JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod(
					"setProperty.(Ljava/lang/String;Ljava/lang/Object;)V", this, args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeName);
				GC.KeepAlive(value);
			}
		}

		public void SetProperty(string name, object value)
		{
			// Both arguments are checked before conversion. AndroidTypeConversion then turns the
			// value into its Java counterpart, which means only types it can convert can be
			// stored.
			name.RequireNotNull(nameof(name));
			value.RequireNotNull(nameof(value));
			var valueNative = AndroidTypeConversion.ConvertToNative(value);
			SetPropertyInternal(name, valueNative);
		}

		public object GetProperty(string name)
		{
			name.RequireNotNull(nameof(name));
			var result = GetPropertyInternal(name);
			// An absent key comes back as Integer -1 and returns null here, and a null Java result
			// also ends as null. Any other result is returned as the raw Java object, without the
			// conversion GetProperty<T> applies.
			if (result is Integer integer && integer.IntValue() == (int)PropertyNotFound)
			{
				return null;
			}
			return result;
		}

		public T GetProperty<T>(string name)
		{
			// Unlike the non-generic overload, name is not checked first. An absent key, for
			// example one yielding Integer -1, or a null result throws ArgumentException instead
			// of returning a default. Any other value is converted to T.
			var result = GetPropertyInternal(name);
			if (result == null || (result is Integer integer && integer.IntValue() == (int)PropertyNotFound))
			{
				throw new ArgumentException($"Property {name} not found.", nameof(name));
			}

			return AndroidTypeConversion.ConvertFromNative<T>(result);
		}

		public bool TryGetProperty<T>(string name, out T result)
		{
			// Result is set to default before the lookup, so it is defined when false is returned
			// for a missing key. For a found key, both the output and the return value come from
			// TryConvertFromNative.
			result = default(T);
			var value = GetPropertyInternal(name);
			if (value == null || (value is Integer integer && integer.IntValue() == (int)PropertyNotFound))
			{
				return false;
			}

			return AndroidTypeConversion.TryConvertFromNative(value, out result);
		}
	}
}
