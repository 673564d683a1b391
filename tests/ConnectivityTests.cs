using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using BELLABEX.Droid;
using Shared.ServiceInterfaces;
using Shared.Setup;
using Shared.Setup.Config;
using Shared.Views.Startup;
using WebApi;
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
    public class ConnectivityTests : IDisposable
    {
        private readonly TempFileSystem fileSystem = new TempFileSystem("connectivity-");
        private Server server;

        public void Dispose()
        {
            MessagingCenter.Unsubscribe<Page, AlertArguments>(this, Page.AlertSignalName);
            Application.Current = null;
            Environment.SetEnvironmentVariable("BELLABEX_SERVICE_URL", null);
            server.Dispose();
        }

        [Fact]
        public async Task DeviceTheServerDisablesIsLocked()
        {
            NavigationPage start = tapSplash(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "sample-data.json")).Replace("\"Disabled\": false", "\"Disabled\": true"), "Dana West");

            await until(() => Application.Current.MainPage != start);

            Label notice = (Label)((ContentPage)((NavigationPage)Application.Current.MainPage).CurrentPage).Content;
            Assert.Contains("disabled", notice.Text);
            Assert.True(Settings.Instance.IsDisabled);
        }

        [Fact]
        public async Task ConfigurationRefreshRestartsOnTheSplashPage()
        {
            NavigationPage start = tapSplash(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "sample-data.json")), "Dana East");

            await until(() => Application.Current.MainPage != start);
            await Task.Delay(500);

            Assert.IsType<StartupSplashView>(((NavigationPage)Application.Current.MainPage).CurrentPage);
            Assert.Equal("Dana West", Settings.Instance.User.Properties.Single(x => x.Key == "UserName").Value);
        }

        /// <summary>
        /// The backend serves the data; the device was activated for DEMO-1001 with the user name given.
        /// Every alert is answered with its cancel button.
        /// </summary>
        private NavigationPage tapSplash(string data, string userName)
        {
            string dataPath = Path.Combine(fileSystem.Path, "data.json");
            File.WriteAllText(dataPath, data);
            server = Server.Start(0, dataPath);
            Environment.SetEnvironmentVariable("BELLABEX_SERVICE_URL", server.Url);
            DependencyService.RegisterSingleton<IFileSystem>(fileSystem);
            typeof(Settings).GetField("instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, args) => args.SetResult(false));
            new MainActivity().PerformCreate(null);
            Settings settings = Settings.Instance;
            settings.IsFirstRun = false;
            settings.User.Properties.Add(new UserProperty { Key = "activation id", Value = "DEMO-1001" });
            settings.User.Properties.Add(new UserProperty { Key = "UserId", Value = "R1" });
            settings.User.Properties.Add(new UserProperty { Key = "UserName", Value = userName });

            NavigationPage start = (NavigationPage)Application.Current.MainPage;
            View splash = (View)((StartupSplashView)start.CurrentPage).Content;
            splash.GestureRecognizers.OfType<TapGestureRecognizer>().Single().SendTapped(splash);
            return start;
        }

        private static async Task until(Func<bool> condition)
        {
            for (int i = 0; i < 200 && !condition(); i++)
                await Task.Delay(50);
        }
    }
}
