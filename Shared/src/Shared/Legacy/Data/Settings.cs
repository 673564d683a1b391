/*
 * Holds the app's settings, saves them as XML in a file named settings.xml under the platform file
 * system's path, and derives many display and behavior values from them. The public settable
 * members (IsFirstRun, User, Supplier, Configuration, Offline, Bluetooth, Library, IsDisabled) go
 * into the XML. Save writes them, and the static Current getter reads the file once and caches the
 * result. Members marked XmlIgnore are recomputed on every read from Configuration's parameters
 * and assets. When a key is missing they return a hard-coded default, null, or a color from app
 * resources. Clone copies the instance by serializing it and reading it back, so only the XML
 * members survive.
 */
using Shared.Legacy.Enums;
using Shared.Legacy.Objects;
using Shared.Resources;
using Shared.ServiceInterfaces;
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Xamarin.Forms;

namespace Shared.Legacy.Data
{
    public class Settings
    {
        /// <summary>
        /// A fresh instance starts as true. Save sets it to false before writing, so any instance
        /// read back from a saved file reports false.
        /// </summary>
        public bool IsFirstRun { get; set; } = true;
        public User User { get; set; } = new User();
        /// <summary>
        /// This is a public field, not a property, but XmlSerializer writes public fields too, so
        /// it is saved with the other members.
        /// </summary>
        public SupplierConfiguration Supplier = new SupplierConfiguration();
        public ActivateConfiguration Configuration { get; set; } = new ActivateConfiguration();
        public OfflineConfiguration Offline { get; set; } = new OfflineConfiguration();
        public BluetoothConfiguration Bluetooth { get; set; } = new BluetoothConfiguration();
        public HelperLibrary Library { get; set; } = new HelperLibrary();

        /// <summary>
        /// Ignored by the serializer, so this is null after loading through Current or after Clone,
        /// and each session must set it again.
        /// </summary>
        [XmlIgnore()]
        public Customer Customer;
        [XmlIgnore()]
        public string HeaderDisplayString
        {
            get
            {
                // Uses the customer when one is set, otherwise the configured client name.
                string retVal = "";
                if (Customer != null)
                {
                    retVal = $"{Customer.Number} - {Customer.Name}";
                    // Cuts the text to 30 characters. For example, "10452 - Northside Garden
                    // Centre Ltd" is 35 characters long and becomes its first 30.
                    retVal = retVal.Length > 30 ? retVal.Substring(0, 30) : retVal;
                }
                else
                {
                    retVal = ClientName;
                }
                return retVal;
            }
        }
        [XmlIgnore()]
        public string ClientName
        {
            get
            {
                string key = "client name";
                if (Configuration.HasParameter(key))
                {
                    return Configuration.GetString(key);
                }
                // Default client name used when the configuration has no "client name" parameter.
                return "BELLABEX";
            }
        }
        [XmlIgnore()]
        public string ClientLogo
        {
            get
            {
                string key = "logo";
                if (Configuration.HasAsset(key))
                {
                    return Configuration.GetAssetPath(key);
                }
                // An empty string, not null, means no logo asset is configured, so callers test
                // for emptiness.
                return "";
            }
        }
        [XmlIgnore()]
        public Color? BackcolorDark
        {
            get
            {
                string key = "backcolor dark";
                if (Configuration.HasParameter(key))
                {
                    // Parses the configured hex string on each read. Returning null when the key
                    // is absent leaves the caller free to keep its own default color.
                    return Color.FromHex(Configuration.GetString(key));
                }
                return null;
            }
        }
        [XmlIgnore()]
        public Color? BackcolorLight
        {
            get
            {
                string key = "backcolor light";
                if (Configuration.HasParameter(key))
                {
                    return Color.FromHex(Configuration.GetString(key));
                }
                return null;
            }
        }
        [XmlIgnore()]
        public Color? InputSelectedBackground
        {
            get
            {
                string key = "input selected color";
                if (Configuration.HasParameter(key))
                {
                    return Color.FromHex(Configuration.GetString(key));
                }
                return null;
            }
        }

        [XmlIgnore()]
        public Color? FontcolorDark
        {
            get
            {
                string key = "fontcolor dark";
                if (Configuration.HasParameter(key))
                {
                    return Color.FromHex(Configuration.GetString(key));
                }
                return null;
            }
        }
        [XmlIgnore()]
        public Color? FontcolorLight
        {
            get
            {
                string key = "fontcolor light";
                if (Configuration.HasParameter(key))
                {
                    return Color.FromHex(Configuration.GetString(key));
                }
                return null;
            }
        }
        [XmlIgnore()]
        public Color? UOM1Color
        {
            get
            {
                string key = "uom1 color";
                if (Configuration.HasParameter(key))
                {
                    return Color.FromHex(Configuration.GetString(key));
                }
                return null;
            }
        }
        [XmlIgnore()]
        public Color? UOM2Color
        {
            get
            {
                string key = "uom2 color";
                if (Configuration.HasParameter(key))
                {
                    return Color.FromHex(Configuration.GetString(key));
                }
                return null;
            }
        }
        [XmlIgnore()]
        public Color? UOM3Color
        {
            get
            {
                string key = "uom3 color";
                if (Configuration.HasParameter(key))
                {
                    return Color.FromHex(Configuration.GetString(key));
                }
                return null;
            }
        }
        /// <summary>
        /// Halves the red, green and blue channels, which Xamarin.Forms stores as doubles from 0 to
        /// 1. For example, (0.8, 0.6, 0.4) becomes (0.4, 0.3, 0.2). The three-argument constructor
        /// gives full opacity, so any alpha in the input is dropped. A missing color gives black.
        /// </summary>
        private Color darkenColor(Color? color)
        {
            if (!color.HasValue)
            {
                return Color.Black;
            }
            return new Color(color.Value.R / 2, color.Value.G / 2, color.Value.B / 2);
        }
        [XmlIgnore()]
        public Color? ComponentBackcolor
        {
            get
            {
                string key = "component backcolor";
                if (Configuration.HasParameter(key))
                {
                    return Color.FromHex(Configuration.GetString(key));
                }
                // Falls back to LightGray instead of null. Every branch therefore returns a color,
                // which the .Value call in ComponentBordercolor depends on.
                return Color.LightGray;
            }
        }
        [XmlIgnore()]
        public Color? ComponentBordercolor
        {
            get
            {
                // Recomputes the back color, including its configuration lookup, and returns a
                // half-brightness version of it as the border.
                return darkenColor(ComponentBackcolor.Value);
            }
        }
        [XmlIgnore()]
        public Color? ComponentForecolor
        {
            get
            {
                string key = "component forecolor";
                if (Configuration.HasParameter(key))
                {
                    return Color.FromHex(Configuration.GetString(key));
                }
                return null;
            }
        }
        [XmlIgnore()]
        public Color? PrebookBackcolor
        {
            get
            {
                string key = "prebook backcolor";
                if (Configuration.HasParameter(key))
                {
                    return Color.FromHex(Configuration.GetString(key));
                }
                // Falls back to the shared resource color "colorBackgroundDark". Both branches
                // return a non-null color, so PrebookBordercolor's .Value always has something to
                // read.
                return ResourceContainer.Get<Color>("colorBackgroundDark");
            }
        }
        [XmlIgnore()]
        public Color? PrebookBordercolor
        {
            get
            {
                // The border is the prebook back color with each channel halved, so it follows a
                // configured override automatically.
                return darkenColor(PrebookBackcolor.Value);
            }
        }
        [XmlIgnore()]
        public Color? PrebookForecolor
        {
            get
            {
                string key = "prebook forecolor";
                if (Configuration.HasParameter(key))
                {
                    return Color.FromHex(Configuration.GetString(key));
                }
                // The default text color comes from the "fontLight" resource, to contrast with the
                // dark default background.
                return ResourceContainer.Get<Color>("fontLight");
            }
        }
        [XmlIgnore()]
        public Color? HistoryBackcolor
        {
            get
            {
                string key = "history backcolor";
                if (Configuration.HasParameter(key))
                {
                    return Color.FromHex(Configuration.GetString(key));
                }
                // Default background for history comes from the "colorBackgroundLight" resource.
                // Every branch returns a color, so HistoryBordercolor can call .Value.
                return ResourceContainer.Get<Color>("colorBackgroundLight");
            }
        }
        [XmlIgnore()]
        public Color? HistoryBordercolor
        {
            get
            {
                return darkenColor(HistoryBackcolor.Value);
            }
        }
        [XmlIgnore()]
        public Color? HistoryForecolor
        {
            get
            {
                string key = "history forecolor";
                if (Configuration.HasParameter(key))
                {
                    return Color.FromHex(Configuration.GetString(key));
                }
                // The "fontDark" resource pairs with the light default history background.
                return ResourceContainer.Get<Color>("fontDark");
            }
        }
        [XmlIgnore()]
        public int DaysToKeepSentOrders
        {
            get
            {
                string key = "days to keep sent";
                if (Configuration.HasParameter(key))
                {
                    return Configuration.GetInt32(key);
                }
                // Keeps sent orders for 7 days unless "days to keep sent" is configured.
                return 7;
            }
        }
        [XmlIgnore()]
        public string LabelLists
        {
            get
            {
                string key = "label lists";
                if (Configuration.HasParameter(key))
                {
                    return Configuration.GetString(key);
                }
                // Default heading text for lists when "label lists" is not configured.
                return "ORDER GUIDES";
            }
        }
        [XmlIgnore()]
        public string ComponentText
        {
            get
            {
                string key = "component text";
                if (Configuration.HasParameter(key))
                {
                    return Configuration.GetString(key);
                }
                return "COMPONENTS";
            }
        }
        [XmlIgnore()]
        public string PrebookText
        {
            get
            {
                string key = "prebook text";
                if (Configuration.HasParameter(key))
                {
                    return Configuration.GetString(key);
                }
                return "PREBOOK";
            }
        }
        [XmlIgnore()]
        public string HistoryText
        {
            get
            {
                string key = "history text";
                if (Configuration.HasParameter(key))
                {
                    return Configuration.GetString(key);
                }
                return "HISTORY";
            }
        }
        [XmlIgnore()]
        public string CameraSound
        {
            get
            {
                string key = "camera";
                if (Configuration.HasAsset(key))
                {
                    return Configuration.GetAssetPath(key);
                }
                // Like ClientLogo, this returns an empty string when no "camera" asset exists.
                return "";
            }
        }




        [XmlIgnore()]
        public bool HasGroupPrompt
        {
            get
            {
                string key = "prompt group";
                if (Configuration.HasParameter(key))
                {
                    return Configuration.GetBool(key);
                }
                // The prompt is off unless "prompt group" is configured as true.
                return false;
            }
        }
        [XmlIgnore()]
        public bool SyncInBackground
        {
            get
            {
                string key = "sync background";
                if (Configuration.HasParameter(key))
                {
                    return Configuration.GetBool(key);
                }
                return false;
            }
        }
        [XmlIgnore()]
        public SendMethod SendMethod
        {
            get
            {
                // BATCH is the starting value. The text is compared in lower case, so "Finalize"
                // selects FINALIZE, and any other text leaves BATCH in place.
                SendMethod method = SendMethod.BATCH;
                string key = "send method";
                if (Configuration.HasParameter(key))
                {
                    switch (Configuration.GetString(key).ToLower())
                    {
                        case "batch": method = SendMethod.BATCH; break;
                        case "finalize": method = SendMethod.FINALIZE; break;
                    }
                }
                return method;
            }
        }

        [XmlIgnore()]
        public bool IsOffline
        {
            get
            {
                // NEVER and ALWAYS override the stored state. Only the remaining mode, TOGGLE,
                // consults Offline.InOfflineMode.
                switch (OfflineMode)
                {
                    case OfflineMode.NEVER: return false;
                    case OfflineMode.ALWAYS: return true;
                    default:
                        // A null Offline, which is possible if the XML held no value for it, is
                        // treated as online.
                        if (Offline != null)
                        {
                            if (Offline.InOfflineMode)
                            {
                                return true;
                            }
                        }

                        break;
                }
                return false;
            }
        }
        [XmlIgnore()]
        public bool OfflineSetupScreen
        {
            get
            {
                // The setup screen is needed when the user can toggle offline mode, or when either
                // offline customer selection or offline data refresh is enabled. Any one of these
                // is enough.
                if (OfflineMode == OfflineMode.TOGGLE)
                {
                    return true;
                }
                if (OfflineCustomerSelect)
                {
                    return true;
                }
                if (OfflineDataRefresh)
                {
                    return true;
                }
                return false;
            }
        }
        [XmlIgnore()]
        public OfflineMode OfflineMode
        {
            get
            {
                // TOGGLE is the default both when the key is missing and when its value is not
                // "always", "toggle" or "never" in any letter case.
                OfflineMode mode = OfflineMode.TOGGLE;
                string key = "offline mode";
                if (Configuration.HasParameter(key))
                {
                    switch (Configuration.GetString(key).ToLower())
                    {
                        case "always": mode = OfflineMode.ALWAYS; break;
                        case "toggle": mode = OfflineMode.TOGGLE; break;
                        case "never": mode = OfflineMode.NEVER; break;
                    }
                }
                return mode;
            }
        }
        [XmlIgnore()]
        public bool OfflineCustomerSelect
        {
            get
            {
                string key = "offline customer select";
                if (Configuration.HasParameter(key))
                {
                    return Configuration.GetBool(key);
                }
                return false;
            }
        }
        [XmlIgnore()]
        public bool OfflineDataRefresh
        {
            get
            {
                string key = "offline data refresh";
                if (Configuration.HasParameter(key))
                {
                    return Configuration.GetBool(key);
                }
                return false;
            }
        }
        [XmlIgnore()]
        public bool OfflineAssets
        {
            get
            {
                string key = "offline assets";
                if (Configuration.HasParameter(key))
                {
                    return Configuration.GetBool(key);
                }
                return false;
            }
        }
        [XmlIgnore()]
        public bool OfflineAutoPull
        {
            get
            {
                string key = "offline auto";
                if (Configuration.HasParameter(key))
                {
                    return Configuration.GetBool(key);
                }
                return false;
            }
        }
        [XmlIgnore()]
        public bool OfflineAutoPrompt
        {
            get
            {
                string key = "offline auto prompt";
                if (Configuration.HasParameter(key))
                {
                    return Configuration.GetBool(key);
                }
                return false;
            }
        }
        [XmlIgnore()]
        public int OfflinePullFrequencyMinutes
        {
            get
            {
                string key = "offline frequency";
                if (Configuration.HasParameter(key))
                {
                    return Configuration.GetInt32(key);
                }
                // Returns -1 when "offline frequency" is not configured, so callers can tell an
                // unset frequency from a real one.
                return -1;
            }
        }


        [XmlIgnore()]
        public int MaximumConnectionLatency
        {
            get
            {
                string key = "max connection latency";
                if (Configuration.HasParameter(key))
                {
                    return Configuration.GetInt32(key);
                }
                // This default is the same as MaximumConnectionTimeout's. The configured value is
                // returned without any range check.
                return 10000;
            }
        }
        [XmlIgnore()]
        public int MaximumConnectionTimeout
        {
            get
            {
                string key = "max connection timeout";
                if (Configuration.HasParameter(key))
                {
                    return Configuration.GetInt32(key);
                }
                return 10000;
            }
        }




        #region Serialization

        /// <summary>
        /// Static, so XmlSerializer ignores it and it is never part of the saved file.
        /// </summary>
        public static Settings Previous = null;
        private static Settings current;
        public static Settings Current
        {
            get
            {
                // After the first successful load, the cached instance is returned without
                // checking the file again.
                if (current != null)
                {
                    return current;
                }
                if (!fileSystem.FileExists(fileName))
                {
                    // With no saved file, this returns null and caches nothing, so every call
                    // checks the file again until a value is set or loaded.
                    return null;
                }
                var xml = fileSystem.ReadAllText(fileName);

                XmlSerializer serializer = new XmlSerializer(typeof(Settings));
                using (StringReader textWriter = new StringReader(xml))
                {
                    // XmlSerializer builds the object with its field initializers, then overwrites
                    // each member found in the XML. Members absent from the file keep their
                    // defaults, such as IsFirstRun being true.
                    current = (Settings)serializer.Deserialize(textWriter);
                }
                return current;
            }
            set
            {
                // Assigning a non-null value only replaces the cache and writes nothing, so Save
                // must be called to persist it. Assigning null also deletes the file, so the next
                // read returns null.
                current = value;
                if (current == null)
                {
                    fileSystem.Delete(fileName);
                }
            }
        }


        private static IFileSystem fileSystem
        {
            get
            {
                // Looks up the platform's IFileSystem implementation through DependencyService on
                // every access.
                return DependencyService.Get<IFileSystem>();
            }
        }
        private static string fileName
        {
            get
            {
                string dirPath = fileSystem.Path;
                // Joins the platform directory and the file name with a forward slash.
                return $"{dirPath}/settings.xml";
            }
        }

        public void Save()
        {
            // Changes this in-memory instance as well as the saved copy.
            IsFirstRun = false;
            var serializer = new XmlSerializer(typeof(Settings));
            var textWriter = new StringWriter();
            serializer.Serialize(textWriter, this);
            var xml = textWriter.ToString();
            // Writes the file but does not put this instance into the static cache. If this is not
            // the cached instance, Current keeps returning the old cached object.
            fileSystem.WriteAllText(fileName, xml);
        }
        public void Delete()
        {
            // Removes only the file. The static cache is left as it is, so Current still returns
            // the cached instance until it is set to null.
            fileSystem.Delete(fileName);
        }
        public string UserPropertyValue(string key)
        {
            // Returns an empty string, not null, when no user is set, the same result as a missing
            // key.
            if (User == null)
            {
                return "";
            }
            // Matches keys exactly and case-sensitively. If a key appears more than once, only the
            // first value is used.
            var prop = User.Properties.FirstOrDefault(x => x.Key == key);
            if (prop == null)
            {
                return "";
            }
            return prop.Value;
        }
        public Settings Clone()
        {
            // deep clone
            XmlSerializer ser = new XmlSerializer(typeof(Settings));
            MemoryStream mem = new MemoryStream();
            ser.Serialize(mem, this);
            // The stream must be rewound after writing, or Deserialize would start reading at the
            // end of the data.
            mem.Position = 0;
            return (Settings)ser.Deserialize(mem);
        }

        #endregion

        #region Temp Vars
        /// <summary>
        /// A public settable property, so unlike the computed values above it is written to and
        /// read from settings.xml.
        /// </summary>
        public bool IsDisabled { get; set; } = false;
        #endregion
    }
}
