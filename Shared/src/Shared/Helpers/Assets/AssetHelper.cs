using System;
using System.IO;
using System.Threading.Tasks;
using Shared.ServiceInterfaces;
using Shared.Setup;
using Shared.Setup.Config.Properties;
using Shared.WebApi;
using Xamarin.Forms;

namespace Shared.Helpers.Assets
{
    /// <summary>
    /// Fetches the files the user's configuration names into the app's data folder.
    /// </summary>
    public class AssetHelper
    {
        private Settings settings;

        public AssetHelper(Settings settings)
        {
            this.settings = settings;
        }

        /// <summary>
        /// Each asset with a file name is fetched from its Value and stored under that name; its
        /// LocalPath then points at the file. An asset that cannot be fetched keeps what it had.
        /// </summary>
        public async Task Download()
        {
            WebApiActivate api = new WebApiActivate();
            string folder = DependencyService.Get<IFileSystem>().Path;

            foreach (Asset asset in settings.Configuration.Assets)
            {
                if (string.IsNullOrEmpty(asset.FileName) || string.IsNullOrEmpty(asset.Value))
                    continue;

                try
                {
                    byte[] file = await api.Asset(asset.Value);
                    File.WriteAllBytes(folder + "/" + asset.FileName, file);
                    asset.LocalPath = folder + "/" + asset.FileName;
                }
                catch (Exception) { }
            }
        }
    }
}
