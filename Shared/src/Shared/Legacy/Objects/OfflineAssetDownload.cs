/*
 * Pairs an asset's name with the time it was downloaded.
 */
using System;

namespace Shared.Legacy.Objects
{
    public class OfflineAssetDownload
    {
        public OfflineAssetDownload() { }

        public string Asset { get; set; }
        public DateTime DownloadDateTime { get; set; }
    }
}
