/*
 * Each test writes its own copy of the sample data with one field changed, serves it, and starts
 * the app already activated. The splash page's tap therefore leads to the connection check instead
 * of activation. Alert titles are collected through MessagingCenter and every alert is cancelled,
 * so the flow goes on without a person. The tests wait for Application.Current.MainPage to change,
 * because the check finishes after the tap has returned.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Shared.Setup;
using Shared.Setup.Config;
using Shared.Views.Startup;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;
using Application = Xamarin.Forms.Application;

namespace Tests
{
    /// <summary>
    /// An activated app started through MainActivity and tapped on its splash page: the connection
    /// check asks the backend replacement for the device's status, which its data decides.
    /// </summary>
    [Collection("DependencyService")]
    public class ConnectivityTests : AppTest
    {
        public ConnectivityTests() : base("connectivity-")
        {
        }

        /// <summary>
        /// MessagingCenter subscriptions outlive the test object, so this handler must be removed.
        /// Otherwise it would keep collecting and cancelling alerts in later tests of the
        /// collection.
        /// </summary>
        public override void Dispose()
        {
            MessagingCenter.Unsubscribe<Page, AlertArguments>(this, Page.AlertSignalName);
            base.Dispose();
        }

        [Fact]
        public async Task DeviceTheServerDisablesIsLocked()
        {
            // Only the Disabled flag differs from the sample data, so the backend's answer alone
            // decides the lock.
            NavigationPage start = tapSplash(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "sample-data.json")).Replace("\"Disabled\": false", "\"Disabled\": true"), "Dana West");

            // The check runs after SendTapped returns, so the test polls until the splash page is
            // replaced.
            await until(() => Application.Current.MainPage != start);

            // The disabled notice is a page whose whole content is one label.
            Label notice = (Label)((ContentPage)((NavigationPage)Application.Current.MainPage).CurrentPage).Content;
            Assert.Contains("disabled", notice.Text);
            Assert.True(Settings.Instance.IsDisabled);
        }

        [Fact]
        public async Task NewerVersionIsOfferedAndConfigurationRefreshRestartsOnTheSplashPage()
        {
            // Pinning the installed version at 1.0.0 makes the served 1.1.0 newer.
            Xamarin.Essentials.AppInfo.VersionString = "1.0.0";
            NavigationPage start = tapSplash(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "sample-data.json")).Replace("\"Version\": \"1.0.0\"", "\"Version\": \"1.1.0\""), "Dana East");

            await until(() => Application.Current.MainPage != start);
            // Gives the configuration refresh time to restart on the splash page after the alert
            // is cancelled.
            await Task.Delay(500);

            Assert.Equal("New Version", alerts.First());
            Assert.IsType<StartupSplashView>(((NavigationPage)Application.Current.MainPage).CurrentPage);
            // Started as Dana East, the user is Dana West afterwards. The refresh reloaded the
            // user from the backend's data.
            Assert.Equal("Dana West", Settings.Instance.User.Properties.Single(x => x.Key == "UserName").Value);
        }

        /// <summary>
        /// Titles of the alerts in the order they were raised, filled by the handler tapSplash
        /// subscribes.
        /// </summary>
        private readonly System.Collections.Generic.List<string> alerts = new System.Collections.Generic.List<string>();

        /// <summary>
        /// The backend serves the data; the device was activated for DEMO-1001 with the user name given.
        /// Every alert is answered with its cancel button.
        /// </summary>
        private NavigationPage tapSplash(string data, string userName)
        {
            string dataPath = Path.Combine(files.Path, "data.json");
            // Each test's data lives in its own files folder, so the edited copy never touches the
            // shared sample.
            File.WriteAllText(dataPath, data);
            serve(dataPath);
            // Subscribed before start(), so alerts raised during startup are caught too.
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, args) =>
            {
                alerts.Add(args.Title);
                args.SetResult(false);
            });
            start();
            Settings settings = Settings.Instance;
            // Clearing the first-run flag keeps the splash tap from leading to activation.
            settings.IsFirstRun = false;
            settings.User.Properties.Add(new UserProperty { Key = "activation id", Value = "DEMO-1001" });
            settings.User.Properties.Add(new UserProperty { Key = "UserId", Value = "R1" });
            settings.User.Properties.Add(new UserProperty { Key = "UserName", Value = userName });
            settings.Configuration.Parameters.Add(new Shared.Setup.Config.Properties.Parameter { Key = "version check method", Value = "procedure" });

            NavigationPage shown = (NavigationPage)Application.Current.MainPage;
            View splash = (View)((StartupSplashView)shown.CurrentPage).Content;
            // Raises the splash page's single tap recognizer in code. The page returned lets the
            // caller wait for MainPage to change.
            splash.GestureRecognizers.OfType<TapGestureRecognizer>().Single().SendTapped(splash);
            return shown;
        }
    }
}
