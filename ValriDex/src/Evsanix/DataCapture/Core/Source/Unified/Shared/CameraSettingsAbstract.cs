/*
 * Declares the settings a camera implementation stores: the preferred resolution, zoom factor,
 * smooth auto-focus preference, focus range, focus gesture strategy and zoom gesture zoom factor.
 * It adds a name-keyed property bag that can be read untyped, typed, or through a Try variant. The
 * Try variant returns success as a bool and the value through an out parameter.
 */
namespace Evsanix.DataCapture.Core.Source.Unified.Shared
{
    /// <summary>
    /// Contract behind CameraSettings; the facade forwards every member to it.
    /// </summary>
    internal abstract class CameraSettingsAbstract
    {
        public abstract VideoResolution PreferredResolution { get; set; }
        public abstract float ZoomFactor { get; set; }
        public abstract bool ShouldPreferSmoothAutoFocus { get; set; }
        public abstract FocusRange FocusRange { get; set; }
        public abstract FocusGestureStrategy FocusGestureStrategy { get; set; }
        public abstract float ZoomGestureZoomFactor { get; set; }
        public abstract void SetProperty(string name, object value);
        public abstract object GetProperty(string name);
        public abstract T GetProperty<T>(string name);
        public abstract bool TryGetProperty<T>(string name, out T result);
    }
}
