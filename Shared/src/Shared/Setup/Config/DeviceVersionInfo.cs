namespace Shared.Setup.Config
{
    /// <summary>
    /// A version offered to the device, by the store or the web service.
    /// </summary>
    public class DeviceVersionInfo
    {
        /// <summary>
        /// Dotted, as the app's own version string, e.g. "1.2.0".
        /// </summary>
        public string Version { get; set; }
    }
}
