/*
 * Converts the legacy offline configuration into the setup OfflineConfiguration: the last download
 * time, the selected entries and one new download record per legacy asset download.
 */
using System.Collections.Generic;

namespace Shared.Mapping.SettingMapperObjects
{
    using Legacy = Shared.Legacy.Objects;
    using App = Shared.Setup.Config;

    public class OfflineMapper
    {
        #region Properties

        Legacy.OfflineConfiguration original;

        #endregion

        #region Constructors

        public OfflineMapper(Legacy.OfflineConfiguration original)
        {
            this.original = original;
        }

        #endregion

        #region Methods

        public App.OfflineConfiguration Map()
        {
            App.OfflineConfiguration target = new App.OfflineConfiguration();

            target.PreviousDataDateTime = original.LastDownload;

            // Appends every selected entry in one call, keeping their order.
            target.Selected.AddRange(original.Selected);

            foreach (Legacy.OfflineAssetDownload download in original.AssetDownloads)
            {
                // A new record is created per download, so the target shares no record objects
                // with the legacy list.
                App.OfflineAssetDownload mapping = new App.OfflineAssetDownload();

                mapping.Asset = download.Asset;
                mapping.DownloadDateTime = download.DownloadDateTime;

                target.AssetDownloads.Add(mapping);
            }

            return target;
        }

        #endregion
    }
}
