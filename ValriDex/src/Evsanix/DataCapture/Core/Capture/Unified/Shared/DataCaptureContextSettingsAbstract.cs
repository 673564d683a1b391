namespace Evsanix.DataCapture.Core.Capture.Unified.Shared
{
    /// <summary>
    /// Contract behind DataCaptureContextSettings: a property bag read and written by name.
    /// </summary>
    internal abstract class DataCaptureContextSettingsAbstract
    {
        public abstract object GetProperty(string name);
        public abstract T GetProperty<T>(string name);
        public abstract void SetProperty(string name, object value);
        public abstract bool TryGetProperty<T>(string name, out T result);
    }
}
