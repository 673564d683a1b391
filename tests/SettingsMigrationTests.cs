/*
 * Writes legacy settings, runs SettingsUpdateMapper to migrate them, then reads the result through
 * Settings and SettingsReader. The file system is a temporary one that the constructor registers
 * with DependencyService, which is why the class joins that collection. Settings caches a static
 * instance, so the test clears it by reflection before the update and before reading back.
 * LegacySettings.Current is cleared at the start and the end so other tests do not see this data.
 */
using System;
using System.Linq;
using System.Reflection;
using Shared.Enums;
using Shared.Legacy.Objects;
using Shared.Legacy.Objects.Printing;
using Shared.Mapping;
using Shared.ServiceInterfaces;
using Shared.Setup;
using Xamarin.Forms;
using Xunit;
using LegacySettings = Shared.Legacy.Data.Settings;

namespace Tests
{
    /// <summary>
    /// The move from the legacy settings.xml to settings_v2.xml, read back through Settings and
    /// SettingsReader.
    /// </summary>
    [Collection("DependencyService")]
    public class SettingsMigrationTests
    {
        /// <summary>
        /// Static, so every test in the class shares one temporary directory; the expected camera
        /// sound path is built from its Path.
        /// </summary>
        private static readonly TempFileSystem FileSystem = new TempFileSystem("settings-");

        public SettingsMigrationTests()
        {
            Forms.Init(null, null);
            // Registered as a singleton, so code that resolves IFileSystem reads and writes inside
            // the temporary directory.
            DependencyService.RegisterSingleton<IFileSystem>(FileSystem);
        }

        [Fact]
        public void LegacySettingsAreMigrated()
        {
            LegacySettings.Current = null;
            LegacySettings legacy = new LegacySettings { IsDisabled = true };
            legacy.User.SupplierCode = "S1";
            legacy.User.Properties.Add(new UserProperty { Key = "UserId", Value = "rep7", Hide = true });
            legacy.Supplier.ServiceUrl = "http://localhost:5080";
            legacy.Configuration.Parameters.Add(new ActivateParameter { Key = "Offline Mode", Value = "always" });
            legacy.Configuration.Parameters.Add(new ActivateParameter { Key = "camera scan redundancy", Value = "3" });
            legacy.Configuration.Parameters.Add(new ActivateParameter { Key = "component backcolor", Value = "#808080" });
            legacy.Configuration.Assets.Add(new ActivateAsset { Key = "camera", FileName = "beep.wav" });
            legacy.Offline.Selected.Add("C100");
            legacy.Offline.LastDownload = new DateTime(2024, 5, 1);
            legacy.Bluetooth.PrinterName = "P1";
            legacy.Bluetooth.LabelFormat = new LabelFormat { Name = "small", Format = "^XA" };
            legacy.Library.Add("last customer", "C100");
            legacy.Save();

            SettingsUpdateMapper mapper = new SettingsUpdateMapper();
            // Required is true while the saved legacy data still waits to be migrated, and false
            // once Update has run.
            Assert.True(mapper.Required);
            // Drops any cached Settings so the update does not work on a previously loaded
            // instance.
            resetSettings();
            mapper.Update();
            Assert.False(mapper.Required);

            resetSettings();
            Settings settings = Settings.Instance;
            SettingsReader reader = new SettingsReader(settings);
            // The legacy "Offline Mode" value "always" shows up both as IsOffline here and as
            // OfflineMode.ALWAYS in the reader.
            Assert.True(settings.IsOffline && settings.IsDisabled && !settings.IsFirstRun);
            Assert.Equal("rep7", settings.User.Properties.Single(x => x.Key == "UserId" && x.Hide).Value);
            Assert.Equal("http://localhost:5080", settings.Supplier.ServiceUrl);
            Assert.Equal(new DateTime(2024, 5, 1), settings.Offline.LastDownloadDateTime);
            Assert.Equal("C100", settings.Offline.Selected.Single());
            Assert.Equal("^XA", settings.Bluetooth.LabelFormat.Format);
            // The legacy data set no receipt format, so it stays null after migration.
            Assert.Null(settings.Bluetooth.ReceiptFormat);
            Assert.Equal(OfflineMode.ALWAYS, reader.OfflineMode);
            Assert.Equal(3, reader.CameraScanRedundancy);
            // Minimum length 5 was never set in the legacy data, so it comes from defaults rather
            // than from migration.
            Assert.Equal(5, reader.CameraScanMinimumLength);
            Assert.Equal(0.25, reader.ComponentBordercolor.Value.R, 2);
            // The camera asset's file name is resolved under the temporary file system's path.
            Assert.Equal(FileSystem.Path + "/beep.wav", reader.CameraSound);
            LegacySettings.Current = null;
        }

        /// <summary>
        /// Settings.Instance keeps what it loaded; dropping it makes the next read load the file.
        /// </summary>
        private static void resetSettings()
        {
            // Sets the private static field "instance" to null by name, so renaming that field
            // breaks this at run time.
            typeof(Settings).GetField("instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        }
    }
}
