using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Android.App;
using Shared;
using Shared.Data;
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Elements;
using Shared.Ordering.Headers;
using Shared.ServiceInterfaces;
using Shared.Setup;
using Shared.Setup.Config;
using Shared.ViewModels.Activation;
using Shared.ViewModels.Headers;
using Shared.Views.Activation;
using Shared.Views.Dashboards;
using Shared.Views.Startup;
using WebApi;
using Xamarin.Forms;
using Xunit;
using Application = Xamarin.Forms.Application;

namespace Tests
{
    /// <summary>
    /// The app as the Android head starts it: the brand's factory builds App, whose splash page
    /// leads a fresh install to activation against the service the start's setting names; the
    /// activated user's header list sends its orders.
    /// </summary>
    [Collection("DependencyService")]
    public class AppStartTests : IDisposable
    {
        private readonly Server server = Server.Start(0);

        public AppStartTests()
        {
            Forms.Init(new Activity(), null);
            DependencyService.RegisterSingleton<IFileSystem>(new TempFileSystem("app-"));
            // A fresh install: the settings an earlier test loaded are dropped.
            typeof(Settings).GetField("instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            Environment.SetEnvironmentVariable("BELLABEX_SERVICE_URL", server.Url);
        }

        public void Dispose()
        {
            Application.Current = null;
            Environment.SetEnvironmentVariable("BELLABEX_SERVICE_URL", null);
            server.Dispose();
        }

        [Fact]
        public async Task TapOnSplashOfFreshInstallReachesActivation()
        {
            App app = DependencyService.Get<IApplicationFactory>().Create();
            NavigationPage navigation = Assert.IsType<NavigationPage>(app.MainPage);
            StartupSplashView splash = Assert.IsType<StartupSplashView>(navigation.CurrentPage);

            View start = (View)splash.Content;
            start.GestureRecognizers.OfType<TapGestureRecognizer>().Single().SendTapped(start);

            ActivateUserView activation = Assert.IsType<ActivateUserView>(await shown(navigation, x => x is ActivateUserView));
            Assert.Equal("ENTER YOUR ACTIVATION ID", ((ActivationUserViewModel)activation.BindingContext).Message);
        }

        [Fact]
        public async Task TypedActivationIdTakesTheUsersConfigurationAndGoesOnToTheDashboard()
        {
            App app = DependencyService.Get<IApplicationFactory>().Create();
            NavigationPage navigation = (NavigationPage)app.MainPage;
            Settings settings = Settings.Instance;
            ActivateUserView view = new ActivateUserView(settings, new Shared.Legacy.Objects.ActivatePrompt { Key = "activation id", Description = "ENTER YOUR ACTIVATION ID" });
            await navigation.PushAsync(view, false);
            ActivationUserViewModel activation = (ActivationUserViewModel)view.BindingContext;

            Entry entry = view.FindByName<Entry>("entry");
            entry.Text = "DEMO-1001";
            entry.SendCompleted();
            await until(() => activation.Users.Count == 1);
            activation.NextCommand.Execute(null);
            await until(() => (Application.Current.MainPage as NavigationPage)?.CurrentPage is DashboardView);

            Assert.IsType<DashboardView>(((NavigationPage)Application.Current.MainPage).RootPage);
            Assert.False(settings.IsFirstRun);
            Assert.Equal(server.Url, settings.Supplier.ServiceUrl);
            Assert.Equal("R1", settings.User.Properties.Single(x => x.Key == "UserId").Value);
            Assert.Equal("DANA WEST (ROUTE 1)", activation.Users.Single().Description);
        }

        [Fact]
        public async Task SendConfirmsAStoredOrderWithItsLinesAndLocksIt()
        {
            App app = DependencyService.Get<IApplicationFactory>().Create();
            Settings.Instance.User.Properties.Add(new UserProperty { Key = "activation id", Value = "DEMO-1001" });
            Order order = new Order { Created = DateTime.Now };
            order.Customers.Add(new Customer { Number = "C100", Name = "CORNER MARKET" });
            order.Types.Add(new Shared.Ordering.Auxiliary.Type { Value = "STD" });
            order.Instructions.Add(new Instruction { Key = "po", Value = "PO-1" });
            order.Save();
            new Item { ParentID = order.ID.Value, Number = "A100", Qty = 2, UOM = 1 }.Save();
            HeaderViewModel list = new HeaderViewModel(app.MainPage.Navigation);
            list.ViewAppearing(true);

            list.SendCommand.Execute(null);
            await until(() => Database.Instance.Table<Order>().Get(order.ID.Value).Locked && app.MainPage.Navigation.ModalStack.Count == 0);

            Order sent = Database.Instance.Table<Order>().Get(order.ID.Value);
            Assert.StartsWith("BX-", sent.ConfirmationNumber);
            Assert.Equal("A100", server.Backend.Orders.Single(x => x.Order.Key == order.Key).Items.Single().Number);
        }

        private static async Task<Page> shown(NavigationPage navigation, Func<Page, bool> page)
        {
            await until(() => page(navigation.CurrentPage));
            return navigation.CurrentPage;
        }

        private static async Task until(Func<bool> condition)
        {
            for (int i = 0; i < 200 && !condition(); i++)
                await Task.Delay(50);
        }
    }
}
