using System;
using System.IO;
using System.Linq;
using System.Reflection;
using BELLABEX.Droid;
using Rg.Plugins.Popup.Services;
using Shared;
using Shared.Data;
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Elements;
using Shared.Ordering.Favorites;
using Shared.Ordering.Headers;
using Shared.ServiceInterfaces;
using Shared.Setup;
using Shared.Setup.Config;
using Shared.ViewModels.Items;
using Shared.Views.Dashboards;
using Shared.Views.Headers;
using Shared.Views.Instructions;
using WebApi;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using Application = Xamarin.Forms.Application;

namespace Tests
{
    /// <summary>
    /// The app as the Android head starts it, its jobs run on the console screen against the backend
    /// replacement: the brand's factory builds App, whose splash page leads a fresh install to
    /// activation; the activated user's header list lists the stored orders and AR documents and
    /// starts new orders, an order's items are browsed and ordered, and its orders are sent.
    /// </summary>
    [Collection("DependencyService")]
    public class AppStartTests : IDisposable
    {
        private readonly Server server = Server.Start(0);

        public AppStartTests()
        {
            DependencyService.RegisterSingleton<IFileSystem>(new TempFileSystem("app-"));
            // A fresh install: the settings and the database an earlier test loaded are dropped.
            typeof(Settings).GetField("instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            typeof(Database).GetField("instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            Environment.SetEnvironmentVariable("BELLABEX_SERVICE_URL", server.Url);
        }

        public void Dispose()
        {
            Application.Current = null;
            Environment.SetEnvironmentVariable("BELLABEX_SERVICE_URL", null);
            server.Dispose();
        }

        [Fact]
        public void ActivationRefusesAnEmptyOrUnknownIdAndTakesTheUsersConfiguration()
        {
            start();

            string screen = run("tap 1\ntap NEXT\ntap Okay\ntype 2 NOPE-1\ntap Okay\ntype 2 DEMO-1001\ntap NEXT\n");

            Settings settings = Settings.Instance;
            Assert.Contains("== Activation ==\nENTER YOUR ACTIVATION ID", screen);
            Assert.Contains("The activation id NOPE-1 is not known.", screen);
            Assert.IsType<HeaderView>(((NavigationPage)Application.Current.MainPage).RootPage);
            Assert.False(settings.IsFirstRun);
            Assert.Equal(server.Url, settings.Supplier.ServiceUrl);
            Assert.Equal("DEMO-1001", settings.User.Properties.Single(x => x.Key == "activation id").Value);
            Assert.Equal("R1", settings.User.Properties.Single(x => x.Key == "UserId").Value);
        }

        [Fact]
        public void DashboardListsTheStoredOrdersAndARDocumentsAndStartsANewOrder()
        {
            App app = start();
            Settings.Instance.User.Properties.Add(new UserProperty { Key = "activation id", Value = "DEMO-1001" });
            store(new Order(), "C100", "CORNER MARKET");
            store(new AR { Total = 84.3f, Applied = 80 }, "C200", "HILLTOP DELI");
            app.MainPage = new NavigationPage(new DashboardView());

            string screen = run("tap START\n");

            Assert.Contains("C100 | CORNER MARKET", screen);
            Assert.Contains("C200 | HILLTOP DELI | COLLECTED: | ALLOCATED: | 84.30 | 80.00 | NOT SENT", screen);
            Assert.IsType<InstructionListView>(((NavigationPage)app.MainPage).CurrentPage);
            Assert.EndsWith("ORDER TYPE\n[2] AR COLLECTION\n[3] CHECK-IN\n[4] RUSH ORDER\n[5] STANDARD ORDER\n[6] BACK\n> ", screen);
        }

        [Fact]
        public void ItemsBrowsedSearchedAndOpenedGoOntoTheOrderWithTheirUnitQuantityAndOption()
        {
            App app = start();
            Settings.Instance.User.Properties.Add(new UserProperty { Key = "activation id", Value = "DEMO-1001" });
            store(new Order(), "C100", "CORNER MARKET");
            app.MainPage = new NavigationPage(new HeaderView());

            // The list of orders opens the order; entry 4 and button 5 search, button 2 picks a
            // category. In an item's popup the keypad's keys 7 8 9 4 5 6 1 2 3 0, delete, dismiss and
            // okay follow its unit, option and favourite buttons.
            string screen = run("tap CORNER MARKET\ntype 4 cola\ntap 5\ntap COLA 12 OZ\ntap EA\ntap 10\ntap 11\ntap 16\n"
                + "type 4\ntap 2\ntap GIFTS\ntap OKAY\ntap GIFT BASKET\ntap RIBBON\ntap GOLD\ntap 12\ntap 17\n");

            Assert.Contains("1 ITEM\n", screen);
            Assert.Contains("2 ITEMS\n", screen);
            CategoryItemListViewModel list = (CategoryItemListViewModel)((NavigationPage)app.MainPage).CurrentPage.BindingContext;
            Order order = list.CurrentOrder;
            Item basket = order.Items.Single(x => x.Number == "G100");
            Item cola = order.Items.Single(x => x.Number == "A100");
            Assert.Equal((2, 2), (basket.Qty, basket.UOM));
            Assert.Equal((12, 2), (cola.Qty, cola.UOM));
            Assert.Equal("GOLD", Database.Instance.Table<Item>().Get(basket.ID.Value).Details.OptionList.Single().Value);
            Assert.Equal(new[] { "2", "41.40" }, list.TotalModel.Take(2).Select(x => x.Value));
        }

        [Fact]
        public void SendChecksAndConfirmsAStoredOrderWithItsLinesLocksItAndSendsTheFavorites()
        {
            App app = start();
            Settings.Instance.User.Properties.Add(new UserProperty { Key = "activation id", Value = "DEMO-1001" });
            Order order = new Order();
            order.Types.Add(new Shared.Ordering.Auxiliary.Type { Value = "STD" });
            order.Instructions.Add(new Instruction { Key = "po", Value = "PO-1" });
            store(order, "C100", "CORNER MARKET");
            new Item { ParentID = order.ID.Value, Number = "A100", Qty = 2, UOM = 2 }.Save();
            Favorite favorite = new Favorite { Customer = "C100", Item = "B100", IsFavorite = true };
            favorite.Save();
            app.MainPage = new NavigationPage(new HeaderView());

            // Two of unit 2 are below the item's minimum: the server's check warns, and the user goes on.
            string screen = run("tap SEND\ntap Continue\ntap Okay\n");

            Order sent = Database.Instance.Table<Order>().Get(order.ID.Value);
            Assert.True(sent.Locked);
            Assert.Contains("A100: 2 EA is below the usual minimum of 6.", screen);
            Assert.Contains("CORNER MARKET: " + sent.ConfirmationNumber, screen);
            Assert.StartsWith("BX-", sent.ConfirmationNumber);
            Assert.Equal("A100", server.Backend.Orders.Single(x => x.Order.Key == order.Key).Items.Single().Number);
            Assert.Equal("B100", server.Backend.Favorites["DEMO-1001"].Single().Item);
            Assert.Equal(favorite.Modified, Database.Instance.Table<Favorite>().Get(favorite.ID).Synced);
        }

        /// <summary>
        /// The app as Android starts it: the main activity created, which loads the brand's App.
        /// </summary>
        private static App start()
        {
            new MainActivity().PerformCreate(null);
            return (App)Application.Current;
        }

        private static T store<T>(T header, string number, string name) where T : Shared.Ordering.Headers.Base.Header
        {
            header.Created = DateTime.Now;
            header.Customers.Add(new Customer { Number = number, Name = name });
            header.Save();
            return header;
        }

        /// <summary>
        /// The console screen takes the commands, as a person types them, and gives back what it showed.
        /// </summary>
        private static string run(string commands)
        {
            StringWriter screen = new StringWriter();
            new ConsoleScreenHost(new StringReader(commands + "quit\n"), screen) { Popups = PopupNavigation.PopupStack, PopPopup = () => PopupNavigation.PopAsync() }.Run();
            return screen.ToString();
        }
    }
}
