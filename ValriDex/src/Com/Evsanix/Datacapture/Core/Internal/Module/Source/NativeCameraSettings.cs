/*
 * Wraps a Java camera-settings object for C# code through the Java.Interop JNI layer. The public
 * constructor packs 22 settings into a JNI argument array. It asks Java to create the instance for
 * this wrapper's type, attaches the returned reference, and then completes creation. The internal
 * constructor instead wraps a reference that already exists. Every property is read-only and calls
 * the matching Java getter each time it is read, so no value is cached on the C# side. All JNI
 * lookups go through the shared static _members table, whose id strings must match the Java
 * signatures exactly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Source;

/// <summary>
/// Register ties this type to the Java class path shown, and DoNotGenerateAcw=true means no Java
/// callable wrapper is built for it, so the existing Java class is the peer; the class is sealed,
/// so no C# subclass can change how the getters below dispatch.
/// </summary>
[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/source/NativeCameraSettings", DoNotGenerateAcw=true)]
public sealed class NativeCameraSettings : global::Java.Lang.Object {

	/// <summary>
	/// Raw JNI handle of the Java class that _members resolved; the new modifier hides the base
	/// member of the same name, so code referring to this type gets this class rather than
	/// java.lang.Object.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Returns the shared _members table so JNI work done in the Java.Lang.Object base is
		// resolved against this Java class rather than java.lang.Object.
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override IntPtr ThresholdClass {
		// ThresholdClass and ThresholdType report the Java class and the managed type registered
		// in _members to the Java.Lang.Object base.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used when a Java reference already exists, for example when GetObject wraps a value returned
	/// from Java; transfer says whether this wrapper takes over that reference or leaves it with
	/// the caller, and no Java object is created.
	/// </summary>
	internal NativeCameraSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	[Register (".ctor", "(Lcom/evsanix/datacapture/core/source/VideoResolution;FFFFLcom/evsanix/datacapture/core/internal/module/source/NativeFocusSettings;IZZFZLcom/evsanix/datacapture/core/internal/module/source/NativeTonemapCurve;Lcom/evsanix/datacapture/core/internal/module/source/NativeNoiseReduction;Lcom/evsanix/datacapture/core/internal/module/source/NativeEdgeEnhancement;Lcom/evsanix/datacapture/core/internal/module/source/NativeRegionStrategy;FLcom/evsanix/datacapture/core/internal/module/source/NativeVideoAspectRatio;Lcom/evsanix/datacapture/core/common/geometry/Size2;ZZLcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;Lcom/evsanix/datacapture/core/internal/module/source/NativePreferredFrameRateRange;)V", "")]
	public unsafe NativeCameraSettings (global::Evsanix.DataCapture.Core.Source.VideoResolution? preferredResolution, float minFrameRate, float maxFrameRate, float zoomFactor, float zoomGestureZoomFactor, global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFocusSettings? focus, int api, bool usesCameraApi2Features, bool overwriteWithHighestResolution, float exposureTargetBias, bool colorCorrection, global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeTonemapCurve? toneMappingCurve, global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeNoiseReduction? noiseReductionMode, global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeEdgeEnhancement? edgeEnhancementMode, global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeRegionStrategy? regionControlStrategy, float torchLevel, global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeVideoAspectRatio? preferredAspectRatio, global::Evsanix.DataCapture.Core.Common.Geometry.Size2? arbitraryVideoResolution, bool chooseClosestResolutionTo12MPForFourThreeAspectRatio, bool enableSensorPixelModeMaximumResolution, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue? properties, global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativePreferredFrameRateRange? preferredFrameRateRange)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// The base call passes IntPtr.Zero, so Handle is normally still zero here; if a handle is
		// already attached, a Java object is already bound to this wrapper and the constructor
		// returns without creating another.
		if (Handle != IntPtr.Zero)
			return;

		// The finally block makes the KeepAlive calls run even when a JNI call throws.
		try {
			// One slot per Java constructor parameter, allocated on the stack; the size must equal
			// the parameter count in the signature and each index must follow its order.
			var __a = stackalloc global::Java.Interop.JniArgumentValue [22];
			// Object arguments travel as raw JNI handles: a null argument becomes IntPtr.Zero,
			// which the Java constructor receives as null, and a non-null one passes its Handle
			// through the Java.Lang.Object cast.
			__a [0] = new JniArgumentValue (preferredResolution is null ? IntPtr.Zero : ((global::Java.Lang.Object) preferredResolution).Handle);
			__a [1] = new JniArgumentValue (minFrameRate);
			__a [2] = new JniArgumentValue (maxFrameRate);
			__a [3] = new JniArgumentValue (zoomFactor);
			__a [4] = new JniArgumentValue (zoomGestureZoomFactor);
			__a [5] = new JniArgumentValue (focus is null ? IntPtr.Zero : ((global::Java.Lang.Object) focus).Handle);
			__a [6] = new JniArgumentValue (api);
			__a [7] = new JniArgumentValue (usesCameraApi2Features);
			__a [8] = new JniArgumentValue (overwriteWithHighestResolution);
			__a [9] = new JniArgumentValue (exposureTargetBias);
			__a [10] = new JniArgumentValue (colorCorrection);
			__a [11] = new JniArgumentValue (toneMappingCurve is null ? IntPtr.Zero : ((global::Java.Lang.Object) toneMappingCurve).Handle);
			__a [12] = new JniArgumentValue (noiseReductionMode is null ? IntPtr.Zero : ((global::Java.Lang.Object) noiseReductionMode).Handle);
			__a [13] = new JniArgumentValue (edgeEnhancementMode is null ? IntPtr.Zero : ((global::Java.Lang.Object) edgeEnhancementMode).Handle);
			__a [14] = new JniArgumentValue (regionControlStrategy is null ? IntPtr.Zero : ((global::Java.Lang.Object) regionControlStrategy).Handle);
			__a [15] = new JniArgumentValue (torchLevel);
			__a [16] = new JniArgumentValue (preferredAspectRatio is null ? IntPtr.Zero : ((global::Java.Lang.Object) preferredAspectRatio).Handle);
			// Size2 is read through its own Handle rather than the Java.Lang.Object cast used for
			// the other objects; null still maps to IntPtr.Zero.
			__a [17] = new JniArgumentValue (arbitraryVideoResolution is null ? IntPtr.Zero : arbitraryVideoResolution.Handle);
			__a [18] = new JniArgumentValue (chooseClosestResolutionTo12MPForFourThreeAspectRatio);
			__a [19] = new JniArgumentValue (enableSensorPixelModeMaximumResolution);
			__a [20] = new JniArgumentValue (properties is null ? IntPtr.Zero : ((global::Java.Lang.Object) properties).Handle);
			__a [21] = new JniArgumentValue (preferredFrameRateRange is null ? IntPtr.Zero : ((global::Java.Lang.Object) preferredFrameRateRange).Handle);
			// Starts creation of the Java instance for the class of this.GetType(), passing the
			// filled argument array, and returns a local reference to it.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/core/source/VideoResolution;FFFFLcom/evsanix/datacapture/core/internal/module/source/NativeFocusSettings;IZZFZLcom/evsanix/datacapture/core/internal/module/source/NativeTonemapCurve;Lcom/evsanix/datacapture/core/internal/module/source/NativeNoiseReduction;Lcom/evsanix/datacapture/core/internal/module/source/NativeEdgeEnhancement;Lcom/evsanix/datacapture/core/internal/module/source/NativeRegionStrategy;FLcom/evsanix/datacapture/core/internal/module/source/NativeVideoAspectRatio;Lcom/evsanix/datacapture/core/common/geometry/Size2;ZZLcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;Lcom/evsanix/datacapture/core/internal/module/source/NativePreferredFrameRateRange;)V", ((object) this).GetType (), __a);
			// Binds the new reference to this wrapper; TransferLocalRef makes the wrapper take
			// ownership of the local reference, so the caller must not release it separately.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes creation with the same signature and arguments; it runs only after
			// SetHandle, so the Java object is already bound to this wrapper when this step
			// executes.
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/core/source/VideoResolution;FFFFLcom/evsanix/datacapture/core/internal/module/source/NativeFocusSettings;IZZFZLcom/evsanix/datacapture/core/internal/module/source/NativeTonemapCurve;Lcom/evsanix/datacapture/core/internal/module/source/NativeNoiseReduction;Lcom/evsanix/datacapture/core/internal/module/source/NativeEdgeEnhancement;Lcom/evsanix/datacapture/core/internal/module/source/NativeRegionStrategy;FLcom/evsanix/datacapture/core/internal/module/source/NativeVideoAspectRatio;Lcom/evsanix/datacapture/core/common/geometry/Size2;ZZLcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;Lcom/evsanix/datacapture/core/internal/module/source/NativePreferredFrameRateRange;)V", this, __a);
		} finally {
			// __a holds only raw handles, which do not keep the managed wrappers reachable;
			// without these calls a wrapper could be collected and its Java reference released
			// while the JNI calls above still use it, whereas the primitive arguments need no such
			// guard.
			global::System.GC.KeepAlive (preferredResolution);
			global::System.GC.KeepAlive (focus);
			global::System.GC.KeepAlive (toneMappingCurve);
			global::System.GC.KeepAlive (noiseReductionMode);
			global::System.GC.KeepAlive (edgeEnhancementMode);
			global::System.GC.KeepAlive (regionControlStrategy);
			global::System.GC.KeepAlive (preferredAspectRatio);
			global::System.GC.KeepAlive (arbitraryVideoResolution);
			global::System.GC.KeepAlive (properties);
			global::System.GC.KeepAlive (preferredFrameRateRange);
		}
	}

	/// <summary>
	/// Each read calls the Java getter anew; __id joins the method name and its JNI signature with
	/// a dot, and _members uses that string to find and cache the method id. Every property below
	/// follows this pattern, choosing the Int32, Boolean, Single or Object invoke that matches the
	/// Java return type.
	/// </summary>
	public unsafe int Api {
		[global::Android.Runtime.Register ("getApi", "()I", "")]
		get {
			const string __id = "getApi.()I";
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}
	}

	public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Size2 ArbitraryVideoResolution {
		[global::Android.Runtime.Register ("getArbitraryVideoResolution", "()Lcom/evsanix/datacapture/core/common/geometry/Size2;", "")]
		get {
			const string __id = "getArbitraryVideoResolution.()Lcom/evsanix/datacapture/core/common/geometry/Size2;";
			// Object getters pass the returned local reference to GetObject, which takes ownership
			// of it and yields a managed wrapper; a Java null arrives as IntPtr.Zero and comes
			// back as null, even though the property type is not marked nullable.
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Size2> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public unsafe bool ChooseClosestResolutionTo12MPForFourThreeAspectRatio {
		[global::Android.Runtime.Register ("getChooseClosestResolutionTo12MPForFourThreeAspectRatio", "()Z", "")]
		get {
			const string __id = "getChooseClosestResolutionTo12MPForFourThreeAspectRatio.()Z";
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}
	}

	public unsafe bool ColorCorrection {
		[global::Android.Runtime.Register ("getColorCorrection", "()Z", "")]
		get {
			const string __id = "getColorCorrection.()Z";
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}
	}

	public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeEdgeEnhancement EdgeEnhancementMode {
		[global::Android.Runtime.Register ("getEdgeEnhancementMode", "()Lcom/evsanix/datacapture/core/internal/module/source/NativeEdgeEnhancement;", "")]
		get {
			const string __id = "getEdgeEnhancementMode.()Lcom/evsanix/datacapture/core/internal/module/source/NativeEdgeEnhancement;";
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeEdgeEnhancement> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public unsafe bool EnableSensorPixelModeMaximumResolution {
		[global::Android.Runtime.Register ("getEnableSensorPixelModeMaximumResolution", "()Z", "")]
		get {
			const string __id = "getEnableSensorPixelModeMaximumResolution.()Z";
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}
	}

	public unsafe float ExposureTargetBias {
		[global::Android.Runtime.Register ("getExposureTargetBias", "()F", "")]
		get {
			const string __id = "getExposureTargetBias.()F";
			return _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
		}
	}

	public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFocusSettings Focus {
		[global::Android.Runtime.Register ("getFocus", "()Lcom/evsanix/datacapture/core/internal/module/source/NativeFocusSettings;", "")]
		get {
			const string __id = "getFocus.()Lcom/evsanix/datacapture/core/internal/module/source/NativeFocusSettings;";
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFocusSettings> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public unsafe float MaxFrameRate {
		[global::Android.Runtime.Register ("getMaxFrameRate", "()F", "")]
		get {
			const string __id = "getMaxFrameRate.()F";
			return _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
		}
	}

	public unsafe float MinFrameRate {
		[global::Android.Runtime.Register ("getMinFrameRate", "()F", "")]
		get {
			const string __id = "getMinFrameRate.()F";
			return _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
		}
	}

	public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeNoiseReduction NoiseReductionMode {
		[global::Android.Runtime.Register ("getNoiseReductionMode", "()Lcom/evsanix/datacapture/core/internal/module/source/NativeNoiseReduction;", "")]
		get {
			const string __id = "getNoiseReductionMode.()Lcom/evsanix/datacapture/core/internal/module/source/NativeNoiseReduction;";
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeNoiseReduction> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public unsafe bool OverwriteWithHighestResolution {
		[global::Android.Runtime.Register ("getOverwriteWithHighestResolution", "()Z", "")]
		get {
			const string __id = "getOverwriteWithHighestResolution.()Z";
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}
	}

	public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeVideoAspectRatio PreferredAspectRatio {
		[global::Android.Runtime.Register ("getPreferredAspectRatio", "()Lcom/evsanix/datacapture/core/internal/module/source/NativeVideoAspectRatio;", "")]
		get {
			const string __id = "getPreferredAspectRatio.()Lcom/evsanix/datacapture/core/internal/module/source/NativeVideoAspectRatio;";
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeVideoAspectRatio> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativePreferredFrameRateRange PreferredFrameRateRange {
		[global::Android.Runtime.Register ("getPreferredFrameRateRange", "()Lcom/evsanix/datacapture/core/internal/module/source/NativePreferredFrameRateRange;", "")]
		get {
			const string __id = "getPreferredFrameRateRange.()Lcom/evsanix/datacapture/core/internal/module/source/NativePreferredFrameRateRange;";
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativePreferredFrameRateRange> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public unsafe global::Evsanix.DataCapture.Core.Source.VideoResolution PreferredResolution {
		[global::Android.Runtime.Register ("getPreferredResolution", "()Lcom/evsanix/datacapture/core/source/VideoResolution;", "")]
		get {
			const string __id = "getPreferredResolution.()Lcom/evsanix/datacapture/core/source/VideoResolution;";
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.VideoResolution> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue Properties {
		[global::Android.Runtime.Register ("getProperties", "()Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;", "")]
		get {
			const string __id = "getProperties.()Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;";
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeRegionStrategy RegionControlStrategy {
		[global::Android.Runtime.Register ("getRegionControlStrategy", "()Lcom/evsanix/datacapture/core/internal/module/source/NativeRegionStrategy;", "")]
		get {
			const string __id = "getRegionControlStrategy.()Lcom/evsanix/datacapture/core/internal/module/source/NativeRegionStrategy;";
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeRegionStrategy> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeTonemapCurve ToneMappingCurve {
		[global::Android.Runtime.Register ("getToneMappingCurve", "()Lcom/evsanix/datacapture/core/internal/module/source/NativeTonemapCurve;", "")]
		get {
			const string __id = "getToneMappingCurve.()Lcom/evsanix/datacapture/core/internal/module/source/NativeTonemapCurve;";
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeTonemapCurve> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public unsafe float TorchLevel {
		[global::Android.Runtime.Register ("getTorchLevel", "()F", "")]
		get {
			const string __id = "getTorchLevel.()F";
			return _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
		}
	}

	public unsafe bool UsesCameraApi2Features {
		[global::Android.Runtime.Register ("getUsesCameraApi2Features", "()Z", "")]
		get {
			const string __id = "getUsesCameraApi2Features.()Z";
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}
	}

	public unsafe float ZoomFactor {
		[global::Android.Runtime.Register ("getZoomFactor", "()F", "")]
		get {
			const string __id = "getZoomFactor.()F";
			return _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
		}
	}

	public unsafe float ZoomGestureZoomFactor {
		[global::Android.Runtime.Register ("getZoomGestureZoomFactor", "()F", "")]
		get {
			const string __id = "getZoomGestureZoomFactor.()F";
			return _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
		}
	}

	/// <summary>
	/// Static table keyed on the Java class path and this managed type; it resolves the Java class
	/// and caches method ids by their __id strings. Every member above depends on it, so the path
	/// here must match the Register attribute on the class.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/source/NativeCameraSettings", typeof (NativeCameraSettings));
}
