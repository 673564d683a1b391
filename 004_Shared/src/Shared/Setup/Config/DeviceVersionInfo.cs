namespace Shared.Setup.Config
{
    /// <summary>
    /// A version offered to the device, by the store or the web service.
    /// </summary>
    public class DeviceVersionInfo
    {
    }
}
