/*
 * Migrates settings from the legacy store to the current one. Required reports whether migration
 * is needed by checking the two settings files. Update copies the flags and maps the user,
 * supplier, configuration, offline and Bluetooth sections into the current Settings singleton,
 * then saves it.
 */
using Setup = Shared.Setup;
using Legacy = Shared.Legacy;
using Service = Shared.ServiceInterfaces;
using Xamarin.Forms;
using Shared.Setup.Config;
using Shared.Mapping.SettingMapperObjects;

namespace Shared.Mapping
{
    public class SettingsUpdateMapper
    {
        #region Properties

        /// <summary>
        /// Taken from the Xamarin DependencyService global instance when the mapper is built; both
        /// file paths below are rebuilt from it on each access.
        /// </summary>
        Service.IFileSystem FileSystem = DependencyService.Get<Service.IFileSystem>(DependencyFetchTarget.GlobalInstance);

        string newFile => FileSystem.Path + "/settings_v2.xml";
        string oldFile => FileSystem.Path + "/settings.xml";

        public bool NewSettingsExist
        {
            get
            {
                if (FileSystem.FileExists(newFile))
                    return true;

                return false;
            }
        }

        public bool Required
        {
            get
            {
                // True only when settings.xml exists and settings_v2.xml does not; if both exist,
                // or neither, no migration is required.
                if (FileSystem.FileExists(newFile))
                    return false;
                else if (FileSystem.FileExists(oldFile))
                    return true;

                return false;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Update does not consult Required, and each section is replaced with a freshly mapped
        /// object rather than merged.
        /// </summary>
        public void Update()
        {
            Legacy.Data.Settings original = Legacy.Data.Settings.Current;

            Setup.Settings current = Setup.Settings.Instance;

            current.IsFirstRun = original.IsFirstRun;
            current.IsDisabled = original.IsDisabled;
            current.IsOffline = original.IsOffline;

            current.User = new UserMapper(original.User).Map();

            current.Supplier = new SupplierMapper(original.Supplier).Map();
            current.Configuration = new ActivationMapper(original.Configuration).Map();

            current.Offline = new OfflineMapper(original.Offline).Map();

            current.Bluetooth = new BluetoothMapper(original.Bluetooth).Map();

            current.Save();
        }

        #endregion
    }
}
