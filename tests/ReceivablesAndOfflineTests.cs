using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Services;
using Shared;
using Shared.Data;
using Shared.Ordering.Headers;
using Shared.ServiceInterfaces;
using Shared.Setup;
using WebApi;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using Application = Xamarin.Forms.Application;

namespace Tests
{
    /// <summary>
    /// Jobs run from the header list as a person taps them on the console screen, against the backend
    /// replacement's sample data: an AR document paid and sent, and an order created from offline data.
    /// </summary>
    [Collection("DependencyService")]
    public class ReceivablesAndOfflineTests : IDisposable
    {
        private readonly Server server = Server.Start(0);
        private readonly TempFileSystem files = new TempFileSystem("jobs-");

        public ReceivablesAndOfflineTests()
        {
            Host host = new Host();
            Forms.Init(host, null);
            DependencyService.RegisterSingleton<IFileSystem>(files);
            // A fresh install: the settings and the store an earlier test opened are dropped.
            fresh();
            Environment.SetEnvironmentVariable("BELLABEX_SERVICE_URL", server.Url);
            App app = DependencyService.Get<IApplicationFactory>().Create();
            host.Load(app);
        }

        public void Dispose()
        {
            Application.Current = null;
            Environment.SetEnvironmentVariable("BELLABEX_SERVICE_URL", null);
            server.Dispose();
            fresh();
        }

        private static void fresh()
        {
            typeof(Settings).GetField("instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            typeof(Database).GetField("instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        }

        [Fact]
        public void ARDocumentTakesAFullAndAPartPaymentAndIsSentAndFinished()
        {
            string screen = run("tap 1", "type 2 DEMO-1001", "tap NEXT", "tap START", "tap AR COLLECTION", "tap CORNER MARKET", "tap COMPLETE",
                "tap 5", "type 2 150", "type 2 0", "tap 6", "tap INV-5001", "tap Pay In Full", "tap APPLY",
                "tap 6", "tap INV-5007", "type 2 40", "tap APPLY", "tap SEND", "tap Continue", "tap Okay");

            StoredAR stored = server.Backend.ARs.Single();
            AR ar = Database.Instance.Table<AR>().Get().Single(x => x.Key == stored.AR.Key);
            Assert.StartsWith("BX-", ar.ConfirmationNumber);
            Assert.Equal(stored.ConfirmationNumber, ar.ConfirmationNumber);
            Assert.Equal(new[] { "5001:84.3", "5007:40" }, stored.Payments.Select(x => x.Number + ":" + x.Paid));
            Assert.Equal(124.3f, stored.AR.Applied, 2);
            Assert.Contains("Unallocated Payment:\n25.70\nAmount:\n212.50\nPaid:\n[2] entry : 40\nUnpaid:\n172.50", screen.Replace("\r", ""));
            Assert.Contains("25.70 was received but not applied.", screen);
        }

        [Fact]
        public void OrderIsCreatedFromTheDownloadedDataWithTheReplacementStopped()
        {
            run("tap 1", "type 2 DEMO-1001", "tap NEXT", "tap MENU", "tap OFFLINE", "tap REQUEST OFFLINE DATA", "tap Yes, Go Offline", "tap 2", "tap DOWNLOAD");
            Assert.True(File.Exists(files.Path + "/offline.db") && File.Exists(files.Path + "/A100.png"));
            server.Dispose();

            string screen = run("back", "tap START", "tap STANDARD ORDER", "tap MENU", "tap CITY ACCOUNTS", "tap MENU", "tap MARKETS",
                "tap CORNER MARKET", "tap COMPLETE", "type 2 PO-9", "tap COMPLETE", "tap OKAY", "tap 2", "tap BEVERAGES", "tap OKAY");

            Order order = Database.Instance.Table<Order>().Get().Single();
            Assert.Equal("C100", order.Customers.Single().Number);
            Assert.Equal("PO-9", order.Instructions.Single(x => x.Key == "po").Value);
            Assert.Contains("[3] MARKETS", screen);
            Assert.Contains("SPRING WATER 1 L", screen.Substring(screen.LastIndexOf("==")));
            Assert.Contains("3 ITEMS", screen.Substring(screen.LastIndexOf("==")));
        }

        private static string run(params string[] commands)
        {
            StringWriter screen = new StringWriter();
            new ConsoleScreenHost(new StringReader(string.Join("\n", commands) + "\nquit\n"), screen) { Popups = PopupNavigation.PopupStack, PopPopup = () => PopupNavigation.PopAsync() }.Run();
            return screen.ToString();
        }

        /// <summary>The Android activity that loads the application, as the app's own does.</summary>
        private class Host : FormsAppCompatActivity
        {
            public void Load(Application app) => LoadApplication(app);
        }
    }
}
