using System;
using System.Threading.Tasks;
using Android.OS;
using Shared.ServiceInterfaces;
using Shared.Setup.Config;

namespace Shared.Droid.Objects
{
    /// <summary>
    /// The device's API level, and the app store's page for the app. The store is not rebuilt
    /// here: it stands in as a store that offers the version installed, and its page is opened by
    /// its market link.
    /// </summary>
    public class DroidDevice : IDevice
    {
        public int SDK
        {
            get
            {
                return (int)Build.VERSION.SdkInt;
            }
        }

        public Task<DeviceVersionInfo> GetLatestVersion()
        {
            return Task.FromResult(new DeviceVersionInfo { Version = Xamarin.Essentials.AppInfo.VersionString });
        }

        public void ShowUpdatePage()
        {
            Xamarin.Forms.Device.OpenUri(new Uri("market://details?id=" + Xamarin.Essentials.AppInfo.PackageName));
        }
    }
}
