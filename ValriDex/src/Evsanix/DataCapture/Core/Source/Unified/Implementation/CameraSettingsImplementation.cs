/*
 * Backs the unified CameraSettings with a native settings object: property and property-bag calls
 * read or write that object directly, converting enums with ToNative and FromNative. One
 * constructor creates fresh native settings and registers them in DependencyRegistry against the
 * unified settings. The other wraps an existing native instance without registering it.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.Source.Unified.Shared;
using NativeCameraSettings = Evsanix.DataCapture.Core.Source.CameraSettings;

namespace Evsanix.DataCapture.Core.Source.Unified.Implementation
{
    internal class CameraSettingsImplementation : CameraSettingsAbstract
    {
        public NativeCameraSettings PlatformImpl { get; private set; }

        /// <summary>
        /// The registration maps the new native settings back to the unified CameraSettings that
        /// owns this object.
        /// </summary>
        public CameraSettingsImplementation(CameraSettings settings)
        {
            PlatformImpl = new NativeCameraSettings();
            DependencyRegistry<CameraSettings>.Add(PlatformImpl, settings);
        }

        /// <summary>
        /// Wraps an already existing native instance, which is passed through RequireNotNull;
        /// unlike the other constructor, it adds no DependencyRegistry entry.
        /// </summary>
        public CameraSettingsImplementation(NativeCameraSettings nativeInstance)
        {
            PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance);
        }

        public override VideoResolution PreferredResolution
        {
            get => PlatformImpl.PreferredResolution.FromNative();
            set => PlatformImpl.PreferredResolution = value.ToNative();
        }

        public override float ZoomFactor
        {
            // The native value is cast to float on read, and the float is assigned directly on
            // write.
            get => (float)PlatformImpl.ZoomFactor;
            set => PlatformImpl.ZoomFactor = value;
        }

        public override bool ShouldPreferSmoothAutoFocus
        {
            get => PlatformImpl.ShouldPreferSmoothAutoFocus;
            set => PlatformImpl.ShouldPreferSmoothAutoFocus = value;
        }

        public override FocusRange FocusRange
        {
            get => FocusRange.Full;
            set
            {
            }
        }

        public override FocusGestureStrategy FocusGestureStrategy
        {
            get => PlatformImpl.FocusGestureStrategy.FromNative();
            set => PlatformImpl.FocusGestureStrategy = value.ToNative();
        }

        public override float ZoomGestureZoomFactor
        {
            get => (float)PlatformImpl.ZoomGestureZoomFactor;
            set => PlatformImpl.ZoomGestureZoomFactor = value;
        }

        /// <summary>
        /// The name-based accessors forward to the native settings unchanged; the public
        /// CameraSettings has already passed the name through RequireNotNull.
        /// </summary>
        public override object GetProperty(string name)
        {
            return PlatformImpl.GetProperty(name);
        }

        public override T GetProperty<T>(string name)
        {
            return PlatformImpl.GetProperty<T>(name);
        }

        public override void SetProperty(string name, object value)
        {
            PlatformImpl.SetProperty(name, value);
        }

        public override bool TryGetProperty<T>(string name, out T result)
        {
            return PlatformImpl.TryGetProperty(name, out result);
        }
    }
}
