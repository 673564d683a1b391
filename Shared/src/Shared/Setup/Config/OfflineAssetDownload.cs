/*
 * Pairs an asset name with the time it was downloaded.
 */
using System;

namespace Shared.Setup.Config
{
    public class OfflineAssetDownload
    {
        public string Asset { get; set; }
        public DateTime DownloadDateTime { get; set; }
    }
}
