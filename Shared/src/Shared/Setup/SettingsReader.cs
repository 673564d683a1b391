using System;
using System.Globalization;
using System.Linq;
using Shared.Enums;
using Shared.Resources;
using Shared.ServiceInterfaces;
using Shared.Setup.Config.Properties;
using Xamarin.Forms;

namespace Shared.Setup
{
    /// <summary>
    /// Typed reads of the configuration parameters of the settings it is given. Keys match without
    /// regard to letter case; each value falls back to a fixed default when its key is absent.
    /// </summary>
    public class SettingsReader
    {
        private Settings settings;

        public SettingsReader(Settings settings)
        {
            this.settings = settings;
        }

        #region Camera

        /// <summary>
        /// Milliseconds before a different code may be reported after the last one.
        /// </summary>
        public double CameraInterscanDelay => getDouble("camera interscan delay", 500);

        /// <summary>
        /// Milliseconds before the same code may be reported again.
        /// </summary>
        public double CameraRepeatDelay => getDouble("camera repeat delay", 2000);

        /// <summary>
        /// Whether the menus offer the camera scanner's setup.
        /// </summary>
        public bool AllowCameraScanConfig => getBool("allow camera scan config");

        public int CameraScanMinimumLength => getInt32("camera scan minimum length", 5);

        /// <summary>
        /// The camera scanner popup: 1 is the ZXing scanner view (CameraScannerV1), any other the
        /// app's own camera scan view (CameraScannerV2).
        /// </summary>
        public int CameraScannerVersion => getInt32("camera scanner version", 2);

        /// <summary>
        /// How many identical reads in a row a code needs before it is reported.
        /// </summary>
        public int CameraScanRedundancy => getInt32("camera scan redundancy", 2);

        /// <summary>
        /// Full path of the "camera" asset, or an empty string when none is configured.
        /// </summary>
        public string CameraSound
        {
            get
            {
                Asset asset = settings.Configuration.Assets.FirstOrDefault(x => string.Equals(x.Key, "camera", StringComparison.OrdinalIgnoreCase));
                if (asset == null)
                {
                    return "";
                }
                // Without a file name the stored local path is used as it is.
                if (string.IsNullOrEmpty(asset.FileName))
                {
                    return asset.LocalPath;
                }
                return DependencyService.Get<IFileSystem>().Path + "/" + asset.FileName;
            }
        }

        #endregion

        #region Colours

        public double TileButtonCornerRadius => getDouble("tile button corner radius", 3);

        /// <summary>
        /// Never null, so ComponentBordercolor and the component button's text can read .Value.
        /// </summary>
        public Color? ComponentBackcolor => getColor("component backcolor") ?? Color.LightGray;
        public Color? ComponentBordercolor => darkenColor(ComponentBackcolor.Value);
        public Color? ComponentForecolor => getColor("component forecolor") ?? Color.Black;

        public Color? PrebookBackcolor => getColor("prebook backcolor") ?? ResourceContainer.Get<Color>("colorBackgroundDark");
        public Color? PrebookBordercolor => darkenColor(PrebookBackcolor.Value);
        public Color? PrebookForecolor => getColor("prebook forecolor") ?? ResourceContainer.Get<Color>("fontLight");

        public Color? HistoryBackcolor => getColor("history backcolor") ?? ResourceContainer.Get<Color>("colorBackgroundLight");
        public Color? HistoryBordercolor => darkenColor(HistoryBackcolor.Value);
        public Color? HistoryForecolor => getColor("history forecolor") ?? ResourceContainer.Get<Color>("fontDark");

        /// <summary>
        /// Halves each channel, e.g. (0.8, 0.6, 0.4) gives (0.4, 0.3, 0.2), opaque.
        /// </summary>
        private Color darkenColor(Color color)
        {
            return new Color(color.R / 2, color.G / 2, color.B / 2);
        }

        #endregion

        #region Offline

        /// <summary>
        /// TOGGLE unless the key holds "always" or "never" in any letter case.
        /// </summary>
        public OfflineMode OfflineMode
        {
            get
            {
                switch ((getString("offline mode") ?? "").ToLower())
                {
                    case "always": return OfflineMode.ALWAYS;
                    case "never": return OfflineMode.NEVER;
                }
                return OfflineMode.TOGGLE;
            }
        }

        public bool OfflineCustomerSelect => getBool("offline customer select");
        public bool OfflineDataRefresh => getBool("offline data refresh");

        #endregion

        #region Connectivity

        /// <summary>
        /// "procedure" asks the web service for the latest version; anything else the device store.
        /// </summary>
        public string VersionCheckMethod => getString("version check method") ?? "";

        /// <summary>
        /// Empty or "store" opens the store page; otherwise an absolute URI to open.
        /// </summary>
        public string VersionLocation => getString("version location") ?? "";

        /// <summary>
        /// Empty skips the internet check.
        /// </summary>
        public string WebUrlToPing => getString("web url to ping") ?? "";

        #endregion

        #region Parameters

        /// <summary>
        /// Null when the key is absent; with duplicate keys the first wins.
        /// </summary>
        private string getString(string key)
        {
            Parameter parameter = settings.Configuration.Parameters.FirstOrDefault(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase));
            return parameter?.Value;
        }

        /// <summary>
        /// Only "1" is true.
        /// </summary>
        private bool getBool(string key)
        {
            return getString(key) == "1";
        }

        /// <summary>
        /// A present but non-numeric value gives 0.
        /// </summary>
        private int getInt32(string key, int fallback)
        {
            string value = getString(key);
            if (value == null)
            {
                return fallback;
            }
            int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int result);
            return result;
        }

        private double getDouble(string key, double fallback)
        {
            string value = getString(key);
            if (value == null)
            {
                return fallback;
            }
            double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out double result);
            return result;
        }

        /// <summary>
        /// The value must be a hex colour string such as "#ff8800".
        /// </summary>
        private Color? getColor(string key)
        {
            string value = getString(key);
            if (value == null)
            {
                return null;
            }
            return Color.FromHex(value);
        }

        #endregion
    }
}
