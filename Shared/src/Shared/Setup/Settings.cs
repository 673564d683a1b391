using System.IO;
using System.Xml.Serialization;
using Shared.ServiceInterfaces;
using Shared.Setup.Config;
using Xamarin.Forms;

namespace Shared.Setup
{
    /// <summary>
    /// The app's settings, saved as settings_v2.xml in the IFileSystem folder through
    /// XmlSerializer. Values derived from the configuration are read through SettingsReader.
    /// </summary>
    public class Settings
    {
        public bool IsFirstRun { get; set; } = true;
        public bool IsDisabled { get; set; }
        public bool IsOffline { get; set; }
        public User User { get; set; } = new User();
        public Supplier Supplier { get; set; } = new Supplier();
        public UserConfiguration Configuration { get; set; } = new UserConfiguration();
        public OfflineConfiguration Offline { get; set; } = new OfflineConfiguration();
        public BluetoothConfiguration Bluetooth { get; set; } = new BluetoothConfiguration();

        #region Serialization

        private static Settings instance;

        /// <summary>
        /// Loaded from the file on first access and then shared; without a file it starts from
        /// the defaults, and nothing is written until Save.
        /// </summary>
        public static Settings Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Settings();
                    if (fileSystem.FileExists(fileName))
                    {
                        XmlSerializer serializer = new XmlSerializer(typeof(Settings));
                        using (StringReader reader = new StringReader(fileSystem.ReadAllText(fileName)))
                        {
                            instance = (Settings)serializer.Deserialize(reader);
                        }
                    }
                }
                return instance;
            }
        }

        private static IFileSystem fileSystem
        {
            get
            {
                return DependencyService.Get<IFileSystem>();
            }
        }

        private static string fileName
        {
            get
            {
                return fileSystem.Path + "/settings_v2.xml";
            }
        }

        public void Save()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Settings));
            using (StringWriter writer = new StringWriter())
            {
                serializer.Serialize(writer, this);
                fileSystem.WriteAllText(fileName, writer.ToString());
            }
        }

        #endregion
    }
}
