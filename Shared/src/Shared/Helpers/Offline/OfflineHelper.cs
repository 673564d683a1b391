using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using IxvoNix.DTO.Responses;
using Shared.General;
using Shared.ServiceInterfaces;
using Shared.Setup;
using Shared.Setup.Config;
using Shared.WebApi;
using Shared.WebApi.Offline.Assets;
using Shared.WebApi.Offline.DB;
using Xamarin.Forms;

namespace Shared.Helpers.Offline
{
    /// <summary>
    /// Downloads offline data for a set of customers and tells whether it is there and up to date.
    /// </summary>
    public class OfflineHelper
    {
        private INavigation navigation;
        private Settings settings;

        public OfflineHelper(INavigation navigation, Settings settings)
        {
            this.navigation = navigation;
            this.settings = settings;
        }

        /// <summary>
        /// True once the offline database has been downloaded.
        /// </summary>
        public Task<bool> IsDataAvailable()
        {
            return Task.FromResult(DependencyService.Get<IFileSystem>().FileExists(SQLiteProcedure.DatabasePath));
        }

        /// <summary>
        /// True when the server has a file for the selected customers that is newer than the one
        /// downloaded, or one not downloaded at all. False when the server cannot be asked.
        /// </summary>
        public async Task<bool> IsDataNew()
        {
            OfflineResponse response = await new WebApiOffline().Check(settings.User, settings.Offline.Selected);
            if (response.AssetSets == null)
                return false;

            foreach (OfflineAssetSet set in response.AssetSets)
            {
                OfflineAssetDownload download = settings.Offline.AssetDownloads.FirstOrDefault(x => x.Asset == set.Key);
                if (download == null || download.DownloadDateTime < set.Created)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Download offline data for these customers, which become the selection.
        /// </summary>
        public async Task<bool> Request(List<string> customers)
        {
            return await download(customers);
        }

        /// <summary>
        /// Download offline data again for the selected customers.
        /// </summary>
        public async Task<bool> Refresh()
        {
            return await download(new List<string>(settings.Offline.Selected));
        }

        /// <summary>
        /// Waits while the server prepares the data, fetches every file before writing any, then
        /// records the selection and the download in the settings.
        /// </summary>
        private async Task<bool> download(List<string> customers)
        {
            WebApiOffline api = new WebApiOffline();

            await LoadingPage.Show("preparing offline data...");
            OfflineResponse response = await api.Request(settings.User, customers);
            while (response.Status == 1 && response.Percent < 100)
            {
                await LoadingPage.Show("preparing offline data... " + (int)response.Percent + "%");
                await Task.Delay(1000);
                response = await api.Request(settings.User, customers);
            }

            if (response.Status != 1 || response.AssetSets == null)
                return await failed(response.Message);

            await LoadingPage.Show("downloading offline data...");
            Dictionary<OfflineAssetSet, byte[]> files = new Dictionary<OfflineAssetSet, byte[]>();
            foreach (OfflineAssetSet set in response.AssetSets)
            {
                byte[] file = await api.File(settings.User, set.Key);
                if (file == null)
                    return await failed("The offline data could not be downloaded, please try again.");
                files.Add(set, file);
            }

            string folder = DependencyService.Get<IFileSystem>().Path;
            foreach (KeyValuePair<OfflineAssetSet, byte[]> file in files)
            {
                File.WriteAllBytes(folder + "/" + file.Key.FileName, file.Value);
                settings.Offline.AssetDownloads.RemoveAll(x => x.Asset == file.Key.Key);
                settings.Offline.AssetDownloads.Add(new OfflineAssetDownload { Asset = file.Key.Key, DownloadDateTime = file.Key.Created });
            }

            settings.Offline.Selected.Clear();
            settings.Offline.Selected.AddRange(customers);
            settings.Offline.PreviousDataDateTime = DateTime.Now;
            settings.Save();

            await LoadingPage.Hide();
            return true;
        }

        private async Task<bool> failed(string message)
        {
            await LoadingPage.Hide();

            Page page = navigation.NavigationStack.LastOrDefault();
            if (page != null)
                await page.DisplayAlert("Offline Data", message, "Okay");

            return false;
        }
    }
}
