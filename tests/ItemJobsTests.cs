/*
 * Drives an order's item list as a user would. Each test serves the backend replacement on a fresh
 * install, starts the app, and gives the settings user an activation id. Most tests reach the list
 * through items, which saves an order of a given type, opens it from the header list and waits
 * until the category item list is on top. The test then executes commands on the view models and
 * lets the console screen tap popups and print what they showed. The DependencyService collection
 * runs these tests one at a time alongside the other classes that join it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CameraScan;
using CameraScan.Droid;
using Rg.Plugins.Popup.Services;
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Elements.Auxiliary;
using Shared.Ordering.Headers;
using Shared.Setup;
using Shared.Setup.Config;
using Shared.ViewCellModels.Items;
using Shared.ViewModels.Headers;
using Shared.ViewModels.Items;
using Shared.Views.Dashboards;
using Shared.Views.Items;
using Shared.WebApi;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using ZXing;
using ZXing.Common;
using ZXing.Net.Mobile.Forms;
using ZXing.OneD;
using Application = Xamarin.Forms.Application;

namespace Tests
{
    /// <summary>
    /// The item list of an order, opened from the header list of the app started through MainActivity,
    /// with the parameters of its order type from the backend replacement: an item's history, the
    /// camera scanners (the camera scan view decoding its preview frames), the HTML tile's page (its
    /// jsBridge call reaching the tile's action) and the help and safe pages of its menu, used as a person
    /// does on the console screen; a check-in order's tiles and totals from its start.
    /// </summary>
    [Collection("DependencyService")]
    public class ItemJobsTests : AppTest
    {
        public ItemJobsTests() : base("item-jobs-")
        {
            // serve runs before start, so the service URL variable already holds the replacement's
            // URL when the activity creates the app.
            serve();
            start();
            // The base reset the previous Settings instance to null, so this edits the settings of
            // the app just started.
            Settings.Instance.User.Properties.Add(new UserProperty { Key = "activation id", Value = "DEMO-1001" });
        }

        [Fact]
        public async Task HistoryButtonOfATileListsTheItemsHistory()
        {
            CategoryItemListViewModel list = await items("STD");

            list.ListItems.Single(x => x.Number == "A100").Actions.ActionModels.Single(x => x.ActionType == "history").ActionCommand.Execute(null);
            // With no commands the console only prints the open history popup before its appended
            // quit.
            string screen = console();

            Assert.Contains("INV-5001 | 2024-04-02 | 3", screen);
        }

        [Fact]
        public async Task FilterWithoutACategoryTagsTheItemsWithTheListsCategory()
        {
            Order order = new Order();
            order.Customers.Add(new Customer { Number = "C100", Name = "CORNER MARKET" });
            // The view is built directly, not through items, with a filter that has no categories,
            // so only the list's own category 11 can tag the loaded items.
            CategoryItemListViewModel list = (CategoryItemListViewModel)new CategoryItemListView(order, new Category { ID = "11", Description = "SODA" }, new Filter(new List<Category>()), new ItemSetDisplay(), new List<ItemDetail>()).BindingContext;

            list.FilterCommand.Execute(null);
            console("tap OKAY");
            // The items load asynchronously; until polls up to 200 times, 50 ms apart (about 10
            // seconds), then returns without failing, so the asserts below report a timeout.
            await until(() => list.ListItems.Count > 0);

            Assert.NotEmpty(list.ListItems);
            Assert.All(list.ListItems, x => Assert.Equal("11", x.Item.ListId));
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        public async Task CameraScannerPutsTheScannedItemOnTheOrder(int version)
        {
            // The version picks the popup CameraCommand opens: version 1 holds the
            // ZXingScannerView named scanner, any other the CameraScanView named camera.
            Settings.Instance.Configuration.Parameters.Add(new Shared.Setup.Config.Properties.Parameter { Key = "camera scanner version", Value = version.ToString() });
            CategoryItemListViewModel list = await items("STD");

            list.CameraCommand.Execute(null);
            console();
            Page popup = PopupNavigation.PopupStack.Last();
            // Frames are fed up to 20 times, 200 ms apart (about 4 seconds), stopping once A200 is
            // on the order; a code that never decodes makes the Single below fail.
            for (int i = 0; i < 20 && !list.CurrentOrder.Items.Any(x => x.Number == "A200"); i++)
            {
                await Task.Delay(200);
                if (version == 1)
                    popup.FindByName<ZXingScannerView>("scanner").ProcessFrame(new BarcodeWriterPixelData { Format = BarcodeFormat.CODE_128, Options = new EncodingOptions { Width = 480, Height = 640 } }.Write("012345000031").Pixels, 480, 640, RGBLuminanceSource.BitmapFormat.BGRA32);
                else if (((CameraScanViewRenderer)Platform.GetRenderer(popup.FindByName<CameraScanView>("camera"))).Control.Preview is Android.Hardware.Camera camera)
                    camera.DeliverPreviewFrame(nv21WithCode128("012345000031", camera.GetParameters().PreviewSize.Width, camera.GetParameters().PreviewSize.Height));
            }
            // Closes the scanner popup before the order is checked.
            console("back");

            Assert.Equal(1, list.CurrentOrder.Items.Single(x => x.Number == "A200").Qty);
        }

        [Fact]
        public async Task UnitPanelsPutEachUnitOnTheOrderAndTheComponentButtonListsTheComponents()
        {
            CategoryItemListViewModel multi = await items("MULTI");
            ItemViewCellModel cola = multi.ListItems.Single(x => x.Number == "A100");

            cola.UOM1Increment.Execute(null);
            cola.UOM2Increment.Execute(null);
            cola.UOM2Increment.Execute(null);
            string screen = console("tap BACK");

            Assert.Contains("EA | 7", screen);
            Assert.Contains("CS | 1", screen);
            // Deleted lines are skipped and the rest ordered by UOM, so the pairs compare as
            // quantity 1 on UOM 1, then 7 on UOM 2.
            Assert.Equal(new[] { (1.0, 1), (7.0, 2) }, multi.CurrentOrder.Items.Where(x => !x.Deleted).Select(x => (x.Qty, x.UOM)).OrderBy(x => x.UOM));
            Assert.Equal(new[] { "2", "12.75" }, multi.TotalModel.Take(2).Select(x => x.Value));

            // A second STD order opens on top; its G100 tile's component action lists each
            // component with its item number, quantity and unit.
            CategoryItemListViewModel standard = await items("STD");
            standard.ListItems.Single(x => x.Number == "G100").Actions.ActionModels.Single(x => x.ActionType == "component").ActionCommand.Execute(null);
            screen = console();

            Assert.Contains("COLA 12 OZ | A100 | 6 | EA", screen);
            Assert.Contains("SEA SALT CHIPS | B100 | 4 | BAG", screen);
        }

        [Fact]
        public async Task PageOfAnHtmlTileCallsTheTilesAction()
        {
            await items("RUSH");

            // The text expected on the screen is produced by the tile's action after the page's
            // jsBridge call, not by the page itself.
            string screen = console("tap SHOW");

            Assert.Contains("something G100", screen);
        }

        [Fact]
        public async Task MenuReportsAProblemFromTheSafePageAndShowsTheHelpTopicsPage()
        {
            // The help topic is added before the list opens, so the menu's HELP page can offer
            // ORDERING.
            Settings.Instance.Configuration.Help.Add(new Shared.Setup.Config.Properties.Help { Text = "ORDERING", Link = "/assets/help.html" });
            await items("STD");

            string screen = console("tap MENU", "tap REPORT A PROBLEM", "tap SUBMIT REPORT", "tap Okay", "tap BACK", "tap MENU", "tap HELP", "tap ORDERING");

            // The backend replacement keeps each submitted report; exactly one, of type safe, must
            // arrive.
            Assert.Equal("safe", server.Backend.Reports.Single().Type);
            Assert.Contains("Ordering help", screen);
        }

        [Fact]
        public void CheckInTilesShowEachLinesStateAndTheTotalsCountIt()
        {
            // COLA 12 OZ's quantity box three times (its shipped quantity 1, then 2 and 3 of 3 expected), GIFT BASKET's once.
            Application.Current.MainPage = new NavigationPage(new DashboardView());
            // Carriage returns are removed so the totals block below matches with newlines alone.
            string shown = console("tap START", "tap CHECK-IN", "tap CORNER MARKET", "tap COMPLETE", "tap 9", "tap 10", "tap 10", "tap 23").Replace("\r", "");
            // Only the text after the last == marker, the final screen printed, must show the
            // finished states; the SHIPPED row may appear on any earlier screen.
            string last = shown.Substring(shown.LastIndexOf("=="));

            Assert.Contains("SHIPPED | COLA 12 OZ | EXPECTED 3", shown);
            Assert.Contains("RIGHT ON | COLA 12 OZ | EXPECTED 3", last);
            Assert.Contains("OFF-LIST | GIFT BASKET", last);
            Assert.Contains("COMPLETED:\n2\nRIGHT ON:\n1\nUNDER:\n0\nOVER:\n0\nSHIPPED:\n1\nOFF-LIST:\n1", last);
            // The check-in list stays the current page of the navigation after the console quits,
            // so its view model can still be read.
            ItemListViewModel list = (ItemListViewModel)((NavigationPage)Application.Current.MainPage).CurrentPage.BindingContext;
            Assert.Equal(Color.FromHex("#C5E0B4"), list.ListItems.Single(x => x.Number == "A100").Watermark.BackColor);
        }

        // The sensor is landscape and the app portrait, so the bars run along the frame's rows.
        private static byte[] nv21WithCode128(string text, int width, int height)
        {
            // The code is encoded one row tall and as wide as the frame height, so bars[y, 0] is
            // the bar at position y along that height.
            BitMatrix bars = new Code128Writer().encode(text, BarcodeFormat.CODE_128, height, 1);
            // NV21 holds a width*height luminance plane followed by interleaved chroma of half
            // that size; 640x480 gives 307200 + 153600 = 460800 bytes.
            byte[] nv21 = new byte[width * height * 3 / 2];
            // A chroma of 128 is neutral, leaving the frame grey.
            Array.Fill(nv21, (byte)128, width * height, width * height / 2);
            for (int y = 0; y < height; y++)
                Array.Fill(nv21, bars[y, 0] ? (byte)0 : (byte)255, y * width, width);
            return nv21;
        }

        /// <summary>
        /// A stored order of the type for CORNER MARKET, opened by a tap on it in the header list.
        /// </summary>
        private async Task<CategoryItemListViewModel> items(string type)
        {
            Order order = new Order { Created = DateTime.Now };
            order.Customers.Add(new Customer { Number = "C100", Name = "CORNER MARKET" });
            order.Types.Add(new Shared.Ordering.Auxiliary.Type { Value = type });
            // The backend replacement returns the parameters for the settings user and this order,
            // so the order type decides the tiles shown.
            order.Parameters = (await new WebApiOrderParameter(Settings.Instance).Get(Settings.Instance.User, order)).Parameters;
            // Saved so the header list finds it by its ID.
            order.Save();
            NavigationPage navigation = (NavigationPage)Application.Current.MainPage;
            HeaderViewModel headers = new HeaderViewModel(navigation.Navigation);
            // ViewAppearing loads the stored headers; the tap then pushes the category item list,
            // which until waits for for up to about 10 seconds.
            headers.ViewAppearing(true);

            headers.HeaderTappedCommand.Execute(headers.Headers.Single(x => x.Header.ID == order.ID));
            await until(() => navigation.CurrentPage is CategoryItemListView);
            return (CategoryItemListViewModel)navigation.CurrentPage.BindingContext;
        }
    }
}
