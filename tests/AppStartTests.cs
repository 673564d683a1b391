/*
 * Drives the whole app through helpers inherited from AppTest: the constructor starts the backend
 * replacement, start() builds the App, and console(...) plays tap, type, pick, swipe, hold and
 * back commands and returns the screen text they produced. Each test seeds Settings.Instance and
 * the database after start() and before its script. It then checks the screen text and also the
 * stored rows or the data the backend received. The Collection attribute groups these tests with
 * the others sharing DependencyService, so xUnit never runs them in parallel with one another.
 */
using System;
using System.Linq;
using Shared;
using Shared.Data;
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Elements;
using Shared.Ordering.Favorites;
using Shared.Ordering.Headers;
using Shared.Setup;
using Shared.Setup.Config;
using Shared.ViewModels.Headers;
using Shared.ViewModels.Items;
using Shared.Views.Dashboards;
using Shared.Views.Headers;
using Shared.Views.Instructions;
using Shared.Views.Items;
using Xamarin.Forms;
using Xunit;
using Application = Xamarin.Forms.Application;

namespace Tests
{
    /// <summary>
    /// The app as the Android head starts it, its jobs run on the console screen against the backend
    /// replacement: the brand's factory builds App, whose splash page leads a fresh install to
    /// activation; the activated user's header list lists the stored orders and AR documents and
    /// starts new orders through their prompts, an order's items are browsed and ordered, and its
    /// orders are sent; swipes and long presses reach the rows and a dashboard's type button.
    /// </summary>
    [Collection("DependencyService")]
    public class AppStartTests : AppTest
    {
        /// <summary>
        /// The backend runs before the app starts, so server.Url exists when activation stores it
        /// as the supplier's service address.
        /// </summary>
        public AppStartTests() : base("app-")
        {
            serve();
        }

        [Fact]
        public void ActivationRefusesAnEmptyOrUnknownIdOrADeletedRowAndTakesTheUsersConfiguration()
        {
            // No activation id is seeded here, so the splash page leads this fresh install to the
            // activation screen.
            start();

            // The script enters no id, then the unknown NOPE-1, then DEMO-1001 twice, dismissing
            // each refusal with Okay. Only the last NEXT ends on the header list.
            string screen = console("tap 1", "tap NEXT", "tap Okay", "type 2 NOPE-1", "tap Okay", "type 2 DEMO-1001", "tap 4", "tap NEXT", "tap Okay",
                "type 2 DEMO-1001", "tap NEXT");

            Settings settings = Settings.Instance;
            // Splitting on the screen's heading and subtracting one counts its appearances: two
            // appearances give three pieces, and 3 - 1 = 2, so the activation screen was drawn
            // exactly twice.
            Assert.Equal(2, screen.Split("== Activation ==\nENTER YOUR ACTIVATION ID").Length - 1);
            Assert.Contains("The activation id NOPE-1 is not known.", screen);
            // After activation, the navigation root is the header list rather than the activation
            // page.
            Assert.IsType<HeaderView>(((NavigationPage)Application.Current.MainPage).RootPage);
            Assert.False(settings.IsFirstRun);
            // The supplier's address and the user properties come from what the backend returned
            // for DEMO-1001, not from anything the script typed.
            Assert.Equal(server.Url, settings.Supplier.ServiceUrl);
            Assert.Equal("DEMO-1001", settings.User.Properties.Single(x => x.Key == "activation id").Value);
            Assert.Equal("R1", settings.User.Properties.Single(x => x.Key == "UserId").Value);
        }

        [Fact]
        public void DashboardListsTheStoredOrdersAndARDocumentsAndStartsANewOrder()
        {
            App app = start();
            // Seeding the activation id directly makes the app behave as already activated, so no
            // activation screen comes first.
            Settings.Instance.User.Properties.Add(new UserProperty { Key = "activation id", Value = "DEMO-1001" });
            store(new Order(), "C100", "CORNER MARKET");
            // The AR's floats appear as 84.30 and 80.00 in its row, formatted to two decimals.
            store(new AR { Total = 84.3f, Applied = 80 }, "C200", "HILLTOP DELI");
            // The main page is replaced by hand, so the console starts on the dashboard instead of
            // the page start() showed.
            app.MainPage = new NavigationPage(new DashboardView());

            string screen = console("tap START");

            Assert.Contains("C100 | CORNER MARKET", screen);
            Assert.Contains("C200 | HILLTOP DELI | COLLECTED: | ALLOCATED: | 84.30 | 80.00 | NOT SENT", screen);
            Assert.IsType<InstructionListView>(((NavigationPage)app.MainPage).CurrentPage);
            // EndsWith proves the order-type prompt is the last thing drawn, waiting at "> " for a
            // choice after START.
            Assert.EndsWith("ORDER TYPE\n[2] AR COLLECTION\n[3] CHECK-IN\n[4] MULTI-UNIT\n[5] RUSH ORDER\n[6] STANDARD ORDER\n[7] BACK\n> ", screen);
        }

        [Fact]
        public void SwipeClearsAnItemRowAndLongPressesOpenAnOrdersOptionsAndATypeButtonsHelp()
        {
            App app = start();
            Settings.Instance.User.Properties.Add(new UserProperty { Key = "activation id", Value = "DEMO-1001" });
            store(new Order(), "C100", "CORNER MARKET");
            app.MainPage = new NavigationPage(new HeaderView());

            // COLA's tile is row 6 of the items, 9 its quantity box; the dashboard's fifth type button (7) is STANDARD ORDER.
            string screen = console("tap CORNER MARKET", "tap 9", "swipe 6", "tap DONE", "hold 3", "tap DASHBOARD", "hold 7");

            // The quantity tap stored exactly one item row. The swipe keeps that row but flags it
            // Deleted, so Single still finds it.
            Assert.True(Database.Instance.Table<Item>().Get().Single().Deleted);
            // Back on the header list, the long press on CORNER MARKET's row (3) opens the order's
            // options.
            Assert.Contains("== CORNER MARKET ==\n[1] PROMPTS\n[2] DASHBOARD", screen);
            // The help popup ends the screen, and its link is built from the backend's own
            // address.
            Assert.EndsWith("== ButtonHelpPopup ==\nHelp\n[1] X\n" + server.Url + "/assets/help.html\n> ", screen);
        }

        [Fact]
        public void NewOrderFromTheHeaderListWalksItsTypeAndStartPromptsToItsItems()
        {
            start();
            Settings.Instance.User.Properties.Add(new UserProperty { Key = "activation id", Value = "DEMO-1001" });
            // Held so that the pages the New command pushes can be read back from the same stack
            // afterwards.
            INavigation navigation = Application.Current.MainPage.Navigation;
            // Runs the New command in code rather than by a tap, so the console's first screen is
            // the order-type prompt.
            new HeaderViewModel(navigation).NewCommand.Execute(null);

            // The required customer prompt refuses an empty answer first.
            string screen = console("tap STANDARD ORDER", "tap COMPLETE", "tap OKAY", "tap CORNER MARKET", "tap COMPLETE", "type 2 PO-7", "pick 2 2030-01-02", "tap COMPLETE", "tap OKAY");

            Assert.Contains("An answer is required.", screen);
            CategoryItemListView items = Assert.IsType<CategoryItemListView>(navigation.NavigationStack.Last());
            Order order = ((CategoryItemListViewModel)items.BindingContext).CurrentOrder;
            // A non-null ID shows the order was saved before the item list opened.
            Assert.NotNull(order.ID);
            // STD is the stored value behind the STANDARD ORDER choice in the script.
            Assert.Equal("STD", order.Types.Single().Value);
            Assert.Equal("C100", order.Customers.Single().Number);
            Assert.Equal("PO-7", order.Instructions.Single(x => x.Key == "po").Value);
            Assert.Equal("2030-01-02", order.Instructions.Single(x => x.Key == "ship").Value);
            // No command in the script answers terms, yet the instruction is not empty when the
            // prompts finish.
            Assert.NotEmpty(order.Instructions.Single(x => x.Key == "terms").Value);
            // Shows the STD type's parameters from the backend were copied onto the new order.
            Assert.Equal("uom|history|prebook|component", order.Parameters.Single(x => x.Key == "tile actions").Value);
            // Two pages, the header list and the item list, so the type and prompt pages were not
            // left on the stack.
            Assert.Equal(2, navigation.NavigationStack.Count);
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
            string screen = console("tap CORNER MARKET", "type 4 cola", "tap 5", "tap COLA 12 OZ", "tap EA", "tap 10", "tap 11", "tap 16",
                "type 4", "tap 2", "tap GIFTS", "tap OKAY", "tap GIFT BASKET", "tap RIBBON", "tap GOLD", "tap 12", "tap 17");

            // The order's line count reads 1 ITEM after the first item and 2 ITEMS after the
            // second.
            Assert.Contains("1 ITEM\n", screen);
            Assert.Contains("2 ITEMS\n", screen);
            // The list's view model is read from the page on top when the script ends, which is
            // the order's item list.
            CategoryItemListViewModel list = (CategoryItemListViewModel)((NavigationPage)app.MainPage).CurrentPage.BindingContext;
            Order order = list.CurrentOrder;
            Item basket = order.Items.Single(x => x.Number == "G100");
            Item cola = order.Items.Single(x => x.Number == "A100");
            // Each tuple pairs the line's quantity with its unit number.
            Assert.Equal((2, 2), (basket.Qty, basket.UOM));
            Assert.Equal((12, 2), (cola.Qty, cola.UOM));
            // The chosen option is read back from the stored row by ID, so this proves GOLD was
            // saved, not only held in memory.
            Assert.Equal("GOLD", Database.Instance.Table<Item>().Get(basket.ID.Value).Details.OptionList.Single().Value);
            // The first two totals: 2 for the two lines and 41.40 for the order.
            Assert.Equal(new[] { "2", "41.40" }, list.TotalModel.Take(2).Select(x => x.Value));
        }

        [Fact]
        public void SendChecksAndConfirmsAStoredOrderWithItsLinesLocksItAndSendsTheFavorites()
        {
            App app = start();
            Settings.Instance.User.Properties.Add(new UserProperty { Key = "activation id", Value = "DEMO-1001" });
            Order order = new Order();
            // The order is given a type and a po answer before sending.
            order.Types.Add(new Shared.Ordering.Auxiliary.Type { Value = "STD" });
            order.Instructions.Add(new Instruction { Key = "po", Value = "PO-1" });
            // store saves the order first, so order.ID has a value before the item below uses it
            // as ParentID.
            store(order, "C100", "CORNER MARKET");
            // ParentID ties the saved line to the order. At unit 2, two pieces trigger the
            // server's minimum warning.
            new Item { ParentID = order.ID.Value, Number = "A100", Qty = 2, UOM = 2 }.Save();
            Favorite favorite = new Favorite { Customer = "C100", Item = "B100", IsFavorite = true };
            // A favourite saved locally for C100, so the test can check it is sent together with
            // the order.
            favorite.Save();
            app.MainPage = new NavigationPage(new HeaderView());

            // Two of unit 2 are below the item's minimum: the server's check warns, and the user goes on.
            string screen = console("tap SEND", "tap Continue", "tap Okay");

            // Read back from the database, so the lock and confirmation number must have been
            // persisted.
            Order sent = Database.Instance.Table<Order>().Get(order.ID.Value);
            Assert.True(sent.Locked);
            // The warning names unit 2 as EA, with the minimum coming from the server's check.
            Assert.Contains("A100: 2 EA is below the usual minimum of 6.", screen);
            Assert.Contains("CORNER MARKET: " + sent.ConfirmationNumber, screen);
            Assert.StartsWith("BX-", sent.ConfirmationNumber);
            // The backend's received order is matched by the order's Key.
            Assert.Equal("A100", server.Backend.Orders.Single(x => x.Order.Key == order.Key).Items.Single().Number);
            Assert.Equal("B100", server.Backend.Favorites["DEMO-1001"].Single().Item);
            // Synced equal to Modified marks the favourite as sent at its latest change.
            Assert.Equal(favorite.Modified, Database.Instance.Table<Favorite>().Get(favorite.ID).Synced);
        }

        /// <summary>
        /// Sets the header's creation time, adds its one customer and saves it. It returns the same
        /// object, so callers keep a header with its ID filled. The Header constraint lets it take
        /// both an Order and an AR.
        /// </summary>
        private static T store<T>(T header, string number, string name) where T : Shared.Ordering.Headers.Base.Header
        {
            header.Created = DateTime.Now;
            header.Customers.Add(new Customer { Number = number, Name = name });
            header.Save();
            return header;
        }
    }
}
