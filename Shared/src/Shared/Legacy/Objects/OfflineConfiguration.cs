using System;
using System.Collections.Generic;

namespace Shared.Legacy.Objects
{
    /// <summary>
    /// Offline state kept in settings.xml: the user's mode choice, the customers chosen for
    /// download and when data and assets were last downloaded.
    /// </summary>
    public class OfflineConfiguration
    {
        public OfflineConfiguration() { }

        public bool InOfflineMode { get; set; }
        public DateTime LastDownload { get; set; }
        /// <summary>
        /// Customer numbers.
        /// </summary>
        public List<string> Selected { get; set; } = new List<string>();
        public List<OfflineAssetDownload> AssetDownloads { get; set; } = new List<OfflineAssetDownload>();
    }
}
