/*
 * Wraps a Java camera settings object so .NET code can build one and read it back. The constructor
 * packs 23 values into a JNI argument buffer in the order of the Java constructor's signature,
 * then creates the Java instance and binds this wrapper to it. Each property getter calls the
 * matching Java getter through the shared static _members table and converts the result to a .NET
 * value. The values stay on the Java side and the wrapper caches nothing, so every read crosses
 * JNI. Reference-typed arguments and results travel as raw handles, and a null maps to a zero
 * handle in both directions.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Source
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeCameraDelegateSettings']"
	[global::Android.Runtime.RegisterAttribute("com/evsanix/datacapture/core/internal/module/source/NativeCameraDelegateSettings", DoNotGenerateAcw=true)]
	public sealed partial class NativeCameraDelegateSettings : global::Java.Lang.Object
	{

		/// <summary>
		/// Gives the JNI class handle that _members resolved from the registered class name, so
		/// internal callers can reach the Java class without an instance.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this class's own _members rather than the base Java.Lang.Object table,
		/// so calls made through this wrapper resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}
		/// <summary>
		/// Reports this class's JNI handle as the threshold the base-class dispatch logic compares
		/// against, so it matches the class named in _members and in the Register attribute.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// The managed counterpart of ThresholdClass, taken from the same _members so the Java type
		/// and the .NET type stay paired.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. transfer tells the base
		/// class whether this wrapper takes over javaReference or leaves it with the caller, and
		/// nothing else is set up here.
		/// </summary>
		internal NativeCameraDelegateSettings (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Static lookup table keyed by the JNI class name. The constructor and every getter look
		/// up their Java methods through it, so this string must name the same Java class as the
		/// Register attribute on the type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/source/NativeCameraDelegateSettings", typeof (NativeCameraDelegateSettings));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeCameraDelegateSettings']/constructor[@name='NativeCameraDelegateSettings' and count(parameter)=23 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.Size2'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float'] and parameter[6][@type='com.evsanix.datacapture.core.internal.module.source.NativeEdgeEnhancement'] and parameter[7][@type='boolean'] and parameter[8][@type='com.evsanix.datacapture.core.source.TorchState'] and parameter[9][@type='com.evsanix.datacapture.core.internal.module.source.NativeTonemapCurve'] and parameter[10][@type='com.evsanix.datacapture.core.internal.module.source.NativeNoiseReduction'] and parameter[11][@type='boolean'] and parameter[12][@type='com.evsanix.datacapture.core.internal.module.source.NativeMacroAfMode'] and parameter[13][@type='boolean'] and parameter[14][@type='long'] and parameter[15][@type='long'] and parameter[16][@type='boolean'] and parameter[17][@type='int'] and parameter[18][@type='int'] and parameter[19][@type='float'] and parameter[20][@type='int'] and parameter[21][@type='boolean'] and parameter[22][@type='com.evsanix.datacapture.core.internal.sdk.json.NativeJsonValue'] and parameter[23][@type='com.evsanix.datacapture.core.internal.module.source.NativePreferredFrameRateRange']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/evsanix/datacapture/core/common/geometry/Size2;FFFFLcom/evsanix/datacapture/core/internal/module/source/NativeEdgeEnhancement;ZLcom/evsanix/datacapture/core/source/TorchState;Lcom/evsanix/datacapture/core/internal/module/source/NativeTonemapCurve;Lcom/evsanix/datacapture/core/internal/module/source/NativeNoiseReduction;ZLcom/evsanix/datacapture/core/internal/module/source/NativeMacroAfMode;ZJJZIIFIZLcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;Lcom/evsanix/datacapture/core/internal/module/source/NativePreferredFrameRateRange;)V", "")]
		public unsafe NativeCameraDelegateSettings (global::Evsanix.DataCapture.Core.Common.Geometry.Size2? frameResolution, float minFrameRate, float maxFrameRate, float zoomFactor, float exposureTargetBias, global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeEdgeEnhancement? edgeEnhancementMode, bool colorCorrection, global::Evsanix.DataCapture.Core.Source.TorchState? torchState, global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeTonemapCurve? toneMappingCurve, global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeNoiseReduction? noiseReductionMode, bool zoomAffectsMeteringArea, global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeMacroAfMode? macroAutofocusMode, bool sceneChangeDetection, long exposureDuration, long frameDuration, bool disablePostProcessing, int sharpnessStrength, int sensorSensitivity, float stageOneStandbyDuration, int minPreviewShortSide, bool enableSensorPixelModeMaximumResolution, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue? properties, global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativePreferredFrameRateRange? preferredFrameRateRange) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means the runtime has already attached a Java instance to this
			// object, so creating another one would leave two Java objects for one wrapper. In the
			// normal path the base call passes IntPtr.Zero and Handle is still zero.
			if (Handle != IntPtr.Zero)
				return;

			// The finally block must run even when creation throws, so the wrappers whose handles
			// were copied into the buffer stay reachable until the JNI calls are over.
			try {
				// One stack slot per Java parameter, in signature order. Slot i must hold
				// parameter i+1 of the descriptor, or Java would read a value as the wrong type.
				// The memory is freed automatically when the constructor returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [23];
				// A null wrapper becomes IntPtr.Zero, which Java receives as null. A non-null one
				// is cast to Java.Lang.Object only to read its handle. For example,
				// frameResolution = null puts a zero handle in slot 0.
				__args [0] = new JniArgumentValue ((frameResolution == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frameResolution).Handle);
				// Slots 1 to 4 carry the four floats that follow Size2 in the descriptor (the FFFF
				// run), so their order is fixed by position, not by name.
				__args [1] = new JniArgumentValue (minFrameRate);
				__args [2] = new JniArgumentValue (maxFrameRate);
				__args [3] = new JniArgumentValue (zoomFactor);
				__args [4] = new JniArgumentValue (exposureTargetBias);
				__args [5] = new JniArgumentValue ((edgeEnhancementMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) edgeEnhancementMode).Handle);
				// Booleans are passed as JNI Z values, here in slot 6, which sits between the
				// edge-enhancement object and the torch-state object in the descriptor.
				__args [6] = new JniArgumentValue (colorCorrection);
				__args [7] = new JniArgumentValue ((torchState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) torchState).Handle);
				__args [8] = new JniArgumentValue ((toneMappingCurve == null) ? IntPtr.Zero : ((global::Java.Lang.Object) toneMappingCurve).Handle);
				__args [9] = new JniArgumentValue ((noiseReductionMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) noiseReductionMode).Handle);
				__args [10] = new JniArgumentValue (zoomAffectsMeteringArea);
				__args [11] = new JniArgumentValue ((macroAutofocusMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) macroAutofocusMode).Handle);
				__args [12] = new JniArgumentValue (sceneChangeDetection);
				// exposureDuration and frameDuration take slots 13 and 14 as 64-bit values,
				// matching the JJ pair in the descriptor. Passing an int here would change the
				// argument type the descriptor expects.
				__args [13] = new JniArgumentValue (exposureDuration);
				__args [14] = new JniArgumentValue (frameDuration);
				__args [15] = new JniArgumentValue (disablePostProcessing);
				// Slots 16 to 19 follow the IIFI run: two ints, then the float
				// stageOneStandbyDuration, then the int minPreviewShortSide. Swapping any two of
				// these would send a value to the wrong Java parameter.
				__args [16] = new JniArgumentValue (sharpnessStrength);
				__args [17] = new JniArgumentValue (sensorSensitivity);
				__args [18] = new JniArgumentValue (stageOneStandbyDuration);
				__args [19] = new JniArgumentValue (minPreviewShortSide);
				__args [20] = new JniArgumentValue (enableSensorPixelModeMaximumResolution);
				// The last two slots are object handles, NativeJsonValue and then
				// NativePreferredFrameRateRange, and they close the descriptor before the V
				// return.
				__args [21] = new JniArgumentValue ((properties == null) ? IntPtr.Zero : ((global::Java.Lang.Object) properties).Handle);
				__args [22] = new JniArgumentValue ((preferredFrameRateRange == null) ? IntPtr.Zero : ((global::Java.Lang.Object) preferredFrameRateRange).Handle);
				// Allocates the Java object for this descriptor and runtime type and returns a
				// local reference. The descriptor text must be identical here, in the Register
				// attribute and in FinishCreateInstance, or the constructor lookup would not
				// match.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/core/common/geometry/Size2;FFFFLcom/evsanix/datacapture/core/internal/module/source/NativeEdgeEnhancement;ZLcom/evsanix/datacapture/core/source/TorchState;Lcom/evsanix/datacapture/core/internal/module/source/NativeTonemapCurve;Lcom/evsanix/datacapture/core/internal/module/source/NativeNoiseReduction;ZLcom/evsanix/datacapture/core/internal/module/source/NativeMacroAfMode;ZJJZIIFIZLcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;Lcom/evsanix/datacapture/core/internal/module/source/NativePreferredFrameRateRange;)V", this.GetType (), __args);
				// The wrapper takes ownership of the local reference from StartCreateInstance with
				// TransferLocalRef. Binding happens before FinishCreateInstance, so the managed
				// peer already holds the handle when the Java constructor runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the instance just bound, using the same argument
				// buffer.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/core/common/geometry/Size2;FFFFLcom/evsanix/datacapture/core/internal/module/source/NativeEdgeEnhancement;ZLcom/evsanix/datacapture/core/source/TorchState;Lcom/evsanix/datacapture/core/internal/module/source/NativeTonemapCurve;Lcom/evsanix/datacapture/core/internal/module/source/NativeNoiseReduction;ZLcom/evsanix/datacapture/core/internal/module/source/NativeMacroAfMode;ZJJZIIFIZLcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;Lcom/evsanix/datacapture/core/internal/module/source/NativePreferredFrameRateRange;)V", this, __args);
			} finally {
				// The buffer holds only raw handles, not managed references. Without these calls
				// the GC could collect a wrapper, and with it the Java reference, after its handle
				// was read but before Java used it. Only the eight reference-typed parameters need
				// this, because primitives are copied into the slots by value.
				global::System.GC.KeepAlive (frameResolution);
				global::System.GC.KeepAlive (edgeEnhancementMode);
				global::System.GC.KeepAlive (torchState);
				global::System.GC.KeepAlive (toneMappingCurve);
				global::System.GC.KeepAlive (noiseReductionMode);
				global::System.GC.KeepAlive (macroAutofocusMode);
				global::System.GC.KeepAlive (properties);
				global::System.GC.KeepAlive (preferredFrameRateRange);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeCameraDelegateSettings']/method[@name='getColorCorrection' and count(parameter)=0 and @abstract='true']"
		// Returning Boolean should not be wrapped
		public unsafe bool ColorCorrection {
			// The lookup key is the Java method name and its JNI descriptor joined by a dot. Both
			// parts must match the Java class exactly for _members to find the method, and the
			// value is read from Java on every access.
			[Register ("getColorCorrection", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("getColorCorrection.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeCameraDelegateSettings']/method[@name='getDisablePostProcessing' and count(parameter)=0 and @abstract='true']"
		// Returning Boolean should not be wrapped
		public unsafe bool DisablePostProcessing {
			// Reads back whatever Java holds for the value passed in constructor slot 15. The
			// managed side keeps no copy.
			[Register ("getDisablePostProcessing", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("getDisablePostProcessing.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeCameraDelegateSettings']/method[@name='getEdgeEnhancementMode' and count(parameter)=0 and @abstract='true']"
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeEdgeEnhancement? EdgeEnhancementMode {
			// Object getters build the same name.descriptor key, here held in a constant so the
			// object call below uses it.
			[Register ("getEdgeEnhancementMode", "()Lcom/evsanix/datacapture/core/internal/module/source/NativeEdgeEnhancement;", "")] get {
				const string __id = "getEdgeEnhancementMode.()Lcom/evsanix/datacapture/core/internal/module/source/NativeEdgeEnhancement;";

					// The Java getter returns a local reference, not a managed object, so it still
					// needs wrapping.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// GetObject takes ownership of the local reference through TransferLocalRef
					// and returns the .NET wrapper. A zero handle, meaning Java returned null,
					// comes back as null, which the nullable return type allows.
					return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeEdgeEnhancement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeCameraDelegateSettings']/method[@name='getEnableSensorPixelModeMaximumResolution' and count(parameter)=0 and @abstract='true']"
		// Returning Boolean should not be wrapped
		public unsafe bool EnableSensorPixelModeMaximumResolution {
			// Corresponds to constructor slot 20. The Z descriptor makes the JNI call return a
			// boolean directly.
			[Register ("getEnableSensorPixelModeMaximumResolution", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("getEnableSensorPixelModeMaximumResolution.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeCameraDelegateSettings']/method[@name='getExposureDuration' and count(parameter)=0 and @abstract='true']"
		public unsafe long ExposureDuration {
			[Register ("getExposureDuration", "()J", "")]
			get {
				// A 64-bit getter (J), so the value keeps the full long range passed in
				// constructor slot 13 with no truncation.
				return _members.InstanceMethods.InvokeAbstractInt64Method ("getExposureDuration.()J", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeCameraDelegateSettings']/method[@name='getExposureTargetBias' and count(parameter)=0 and @abstract='true']"
		public unsafe float ExposureTargetBias {
			[Register ("getExposureTargetBias", "()F", "")]
			get {
				// A float getter (F) for the value given in constructor slot 4. No range check is
				// done on the managed side.
				return _members.InstanceMethods.InvokeAbstractSingleMethod ("getExposureTargetBias.()F", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeCameraDelegateSettings']/method[@name='getFrameDuration' and count(parameter)=0 and @abstract='true']"
		public unsafe long FrameDuration {
			[Register ("getFrameDuration", "()J", "")]
			get {
				// Returns the 64-bit value given in constructor slot 14.
				return _members.InstanceMethods.InvokeAbstractInt64Method ("getFrameDuration.()J", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeCameraDelegateSettings']/method[@name='getFrameResolution' and count(parameter)=0 and @abstract='true']"
		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Size2? FrameResolution {
			[Register ("getFrameResolution", "()Lcom/evsanix/datacapture/core/common/geometry/Size2;", "")] get {
				const string __id = "getFrameResolution.()Lcom/evsanix/datacapture/core/common/geometry/Size2;";

					// Fetches the Size2 instance from Java as a local reference.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Wraps the reference as Size2 and takes ownership of it. A null from Java
					// yields null.
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Size2> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeCameraDelegateSettings']/method[@name='getMacroAutofocusMode' and count(parameter)=0 and @abstract='true']"
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeMacroAfMode? MacroAutofocusMode {
			[Register ("getMacroAutofocusMode", "()Lcom/evsanix/datacapture/core/internal/module/source/NativeMacroAfMode;", "")] get {
				const string __id = "getMacroAutofocusMode.()Lcom/evsanix/datacapture/core/internal/module/source/NativeMacroAfMode;";

					// Fetches the macro autofocus mode object that was passed in constructor slot
					// 11.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Wraps the result as NativeMacroAfMode, and a zero handle yields null.
					return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeMacroAfMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeCameraDelegateSettings']/method[@name='getMaxFrameRate' and count(parameter)=0 and @abstract='true']"
		public unsafe float MaxFrameRate {
			[Register ("getMaxFrameRate", "()F", "")]
			get {
				// Returns whatever Java reports. The managed side neither clamps the value nor
				// compares it with MinFrameRate.
				return _members.InstanceMethods.InvokeAbstractSingleMethod ("getMaxFrameRate.()F", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeCameraDelegateSettings']/method[@name='getMinFrameRate' and count(parameter)=0 and @abstract='true']"
		public unsafe float MinFrameRate {
			[Register ("getMinFrameRate", "()F", "")]
			get {
				// Reads the float passed in constructor slot 1, the first value of the FFFF run.
				return _members.InstanceMethods.InvokeAbstractSingleMethod ("getMinFrameRate.()F", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeCameraDelegateSettings']/method[@name='getMinPreviewShortSide' and count(parameter)=0 and @abstract='true']"
		public unsafe int MinPreviewShortSide {
			[Register ("getMinPreviewShortSide", "()I", "")]
			get {
				// An int getter (I) for the value passed in constructor slot 19, returned
				// unchanged from Java.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getMinPreviewShortSide.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeCameraDelegateSettings']/method[@name='getNoiseReductionMode' and count(parameter)=0 and @abstract='true']"
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeNoiseReduction? NoiseReductionMode {
			[Register ("getNoiseReductionMode", "()Lcom/evsanix/datacapture/core/internal/module/source/NativeNoiseReduction;", "")] get {
				const string __id = "getNoiseReductionMode.()Lcom/evsanix/datacapture/core/internal/module/source/NativeNoiseReduction;";

					// Fetches the noise reduction object that was passed in constructor slot 9.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Wraps the result as NativeNoiseReduction, and a null from Java becomes null.
					return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeNoiseReduction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeCameraDelegateSettings']/method[@name='getPreferredFrameRateRange' and count(parameter)=0 and @abstract='true']"
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativePreferredFrameRateRange? PreferredFrameRateRange {
			[Register ("getPreferredFrameRateRange", "()Lcom/evsanix/datacapture/core/internal/module/source/NativePreferredFrameRateRange;", "")] get {
				const string __id = "getPreferredFrameRateRange.()Lcom/evsanix/datacapture/core/internal/module/source/NativePreferredFrameRateRange;";

					// Fetches the frame-rate range object that was passed in the last constructor
					// slot, 22.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Wraps the result as NativePreferredFrameRateRange, taking ownership of the
					// local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativePreferredFrameRateRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeCameraDelegateSettings']/method[@name='getProperties' and count(parameter)=0 and @abstract='true']"
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue? Properties {
			[Register ("getProperties", "()Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;", "")] get {
				const string __id = "getProperties.()Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;";

					// Fetches the NativeJsonValue passed in constructor slot 21 as a local
					// reference.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Wraps the JSON value object. A zero handle gives null, the same as passing
					// null for properties at construction.
					return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeCameraDelegateSettings']/method[@name='getSceneChangeDetection' and count(parameter)=0 and @abstract='true']"
		// Returning Boolean should not be wrapped
		public unsafe bool SceneChangeDetection {
			[Register ("getSceneChangeDetection", "()Z", "")]
			get {
				// Boolean read of the value passed in constructor slot 12.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("getSceneChangeDetection.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeCameraDelegateSettings']/method[@name='getSensorSensitivity' and count(parameter)=0 and @abstract='true']"
		public unsafe int SensorSensitivity {
			[Register ("getSensorSensitivity", "()I", "")]
			get {
				// An int getter for the value in constructor slot 17, the second int of the IIFI
				// run.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getSensorSensitivity.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeCameraDelegateSettings']/method[@name='getSharpnessStrength' and count(parameter)=0 and @abstract='true']"
		public unsafe int SharpnessStrength {
			[Register ("getSharpnessStrength", "()I", "")]
			get {
				// An int getter for the value in constructor slot 16, the first int of the IIFI
				// run.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getSharpnessStrength.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeCameraDelegateSettings']/method[@name='getStageOneStandbyDuration' and count(parameter)=0 and @abstract='true']"
		public unsafe float StageOneStandbyDuration {
			[Register ("getStageOneStandbyDuration", "()F", "")]
			get {
				// A float getter for the value in constructor slot 18, which sits between the two
				// ints and minPreviewShortSide in the descriptor.
				return _members.InstanceMethods.InvokeAbstractSingleMethod ("getStageOneStandbyDuration.()F", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeCameraDelegateSettings']/method[@name='getToneMappingCurve' and count(parameter)=0 and @abstract='true']"
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeTonemapCurve? ToneMappingCurve {
			[Register ("getToneMappingCurve", "()Lcom/evsanix/datacapture/core/internal/module/source/NativeTonemapCurve;", "")] get {
				const string __id = "getToneMappingCurve.()Lcom/evsanix/datacapture/core/internal/module/source/NativeTonemapCurve;";

					// Fetches the tone mapping curve object that was passed in constructor slot 8.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Wraps the result as NativeTonemapCurve, and a null from Java becomes null.
					return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeTonemapCurve> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeCameraDelegateSettings']/method[@name='getTorchState' and count(parameter)=0 and @abstract='true']"
		public unsafe global::Evsanix.DataCapture.Core.Source.TorchState? TorchState {
			[Register ("getTorchState", "()Lcom/evsanix/datacapture/core/source/TorchState;", "")] get {
				const string __id = "getTorchState.()Lcom/evsanix/datacapture/core/source/TorchState;";

					// Fetches the TorchState object that was passed in constructor slot 7.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Wraps the result as TorchState, a type from a different Java package than
					// this class, as its descriptor shows.
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.TorchState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeCameraDelegateSettings']/method[@name='getZoomAffectsMeteringArea' and count(parameter)=0 and @abstract='true']"
		// Returning Boolean should not be wrapped
		public unsafe bool ZoomAffectsMeteringArea {
			[Register ("getZoomAffectsMeteringArea", "()Z", "")]
			get {
				// Boolean read of the value passed in constructor slot 10.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("getZoomAffectsMeteringArea.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeCameraDelegateSettings']/method[@name='getZoomFactor' and count(parameter)=0 and @abstract='true']"
		public unsafe float ZoomFactor {
			[Register ("getZoomFactor", "()F", "")]
			get {
				// A float getter for the value in constructor slot 3, the third float of the FFFF
				// run.
				return _members.InstanceMethods.InvokeAbstractSingleMethod ("getZoomFactor.()F", this, null);
			}
		}

	}
}
