using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Shared.Setup.Config
{
    /// <summary>
    /// The customers chosen for offline work and when their data and the assets were downloaded.
    /// </summary>
    public class OfflineConfiguration
    {
        /// <summary>
        /// Null until offline data has been downloaded.
        /// </summary>
        public DateTime? PreviousDataDateTime { get; set; }

        [XmlIgnore]
        public DateTime? LastDownloadDateTime
        {
            get
            {
                return PreviousDataDateTime;
            }
        }

        /// <summary>
        /// Customer numbers.
        /// </summary>
        public List<string> Selected { get; set; } = new List<string>();
        public List<OfflineAssetDownload> AssetDownloads { get; set; } = new List<OfflineAssetDownload>();
    }
}
