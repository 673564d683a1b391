/*
 * Starts the app as the Android activity does, with the device manufacturer set. It checks the
 * main page and the registered platform services. It then sends a broadcast carrying a scanned
 * string and checks that the string reaches an activation page pushed on top.
 */
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using BELLABEX.Droid;
using Shared;
using Shared.Droid.Objects;
using Shared.ServiceInterfaces;
using Shared.Setup;
using Shared.ViewModels.Activation;
using Shared.Views.Activation;
using Shared.Views.Startup;
using Xamarin.Forms;
using Xunit;
using Application = Xamarin.Forms.Application;

namespace Tests
{
    /// <summary>
    /// The start as Android makes it: MainActivity created on a Zebra device loads the brand's App
    /// with the platform services, and a DataWedge read reaches the page on top.
    /// </summary>
    [Collection("DependencyService")]
    public class StartTests : AppTest
    {
        public StartTests() : base("start-")
        {
        }

        /// <summary>
        /// The tests after this one start on no Zebra device.
        /// </summary>
        public override void Dispose()
        {
            // Build.Manufacturer is static, so it is cleared before the base resets the app.
            Build.Manufacturer = null;
            base.Dispose();
        }

        [Fact]
        public async Task MainActivityLoadsTheAppAndAZebraReadFillsTheHookedEntry()
        {
            serve();
            Build.Manufacturer = "Zebra Technologies";
            // The broadcast action below is built from this package name.
            Xamarin.Essentials.AppInfo.PackageName = "com.bellabex.starttest";
            MainActivity activity = new MainActivity();

            activity.PerformCreate(null);

            NavigationPage navigation = Assert.IsType<NavigationPage>(Assert.IsType<App>(Application.Current).MainPage);
            Assert.IsType<StartupSplashView>(navigation.CurrentPage);
            Assert.IsType<Audio>(DependencyService.Get<IAudio>());
            Assert.IsType<DroidDevice>(DependencyService.Get<IDevice>());

            ActivateUserView view = new ActivateUserView(Settings.Instance, new Shared.Legacy.Objects.ActivatePrompt { Key = "activation id", Description = "ENTER YOUR ACTIVATION ID" });
            await navigation.PushAsync(view, false);
            activity.SendBroadcast(new Intent("com.bellabex.starttest.ACTION")
                .PutExtra("com.symbol.datawedge.source", "scanner")
                .PutExtra("com.symbol.datawedge.data_string", "DEMO-1001\r\n"));

            // The trailing \r\n of the read is gone from the entry's text.
            Assert.Equal("DEMO-1001", view.FindByName<Entry>("entry").Text);
            ActivationUserViewModel activation = (ActivationUserViewModel)view.BindingContext;
            // The users list fills asynchronously, so it is polled before exactly one user is
            // expected.
            await until(() => activation.Users.Count > 0);
            Assert.Single(activation.Users);
        }
    }
}
