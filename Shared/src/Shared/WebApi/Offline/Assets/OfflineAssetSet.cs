namespace Shared.WebApi.Offline.Assets
{
    using System;

    /// <summary>One file of offline data the server has prepared, fetched by its key.</summary>
    public class OfflineAssetSet
    {
        public string Key { get; set; }

        /// <summary>The name the file is stored under in the app's data folder.</summary>
        public string FileName { get; set; }

        /// <summary>When the server built this file; a newer one than the last download is new data.</summary>
        public DateTime Created { get; set; }
    }
}
