/*
 * Picks how the app's version is checked and where the user is sent to update, using a
 * SettingsReader built once from the given settings. Check asks either the web API, passing the
 * current user, or the platform device service; it returns null when the API gives no response.
 * ShowUpdatePage opens the platform store page or a configured address.
 */
using System;
using System.Threading.Tasks;
using IxvoNix.DTO.Responses;
using Shared.ServiceInterfaces;
using Shared.WebApi;
using Xamarin.Forms;

namespace Shared.Setup.Config
{
    public class DeviceVersion
    {
        private Settings settings;
        private SettingsReader settingsReader;

        public DeviceVersion(Settings settings)
        {
            this.settings = settings;
            settingsReader = new SettingsReader(settings);
        }

        public async Task<DeviceVersionInfo> Check()
        {
            DeviceVersionInfo info = null;
            // Only the exact lowercase value "procedure" selects the web API; any other value
            // falls through to the device service.
            if (settingsReader.VersionCheckMethod == "procedure")
            {
                var api = new WebApiVersion();
                VersionResponse response = await api.Check(settings.User);
                if (response != null)
                {
                    info = response.Version;
                }
            }
            else
            {
                info = await DependencyService.Get<IDevice>().GetLatestVersion();
            }
            return info;
        }

        public void ShowUpdatePage()
        {
            try
            {
                // An empty location or "store" in any letter case opens the store page. Anything
                // else is opened as a URI, and any exception, including an unparsable address, is
                // swallowed, so nothing opens.
                if (string.IsNullOrEmpty(settingsReader.VersionLocation) || settingsReader.VersionLocation.ToLower() == "store")
                {
                    DependencyService.Get<IDevice>().ShowUpdatePage();
                }
                else
                {
                    Device.OpenUri(new Uri(settingsReader.VersionLocation));
                }
            }
            catch
            {
            }
        }
    }
}
