/*
 * Runs whole jobs through the app's console screen as tap and type steps, against the server the
 * AppTest base runs. The first test collects on an AR document with a full and a partial payment
 * and sends it. It then compares the server's stored record, the local confirmation number and the
 * screen text. The second test downloads offline data, stops the server and builds an order from
 * the offline file alone.
 */
using System.IO;
using System.Linq;
using Shared.Data;
using Shared.Ordering.Headers;
using SQLite;
using WebApi;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Jobs run from the header list as a person taps them on the console screen, against the backend
    /// replacement's sample data: an AR document paid and sent, and an order created from offline data.
    /// </summary>
    [Collection("DependencyService")]
    public class ReceivablesAndOfflineTests : AppTest
    {
        public ReceivablesAndOfflineTests() : base("jobs-")
        {
            serve();
            start();
        }

        [Fact]
        public void ARDocumentTakesAFullAndAPartPaymentAndIsSentAndFinished()
        {
            string screen = console("tap 1", "type 2 DEMO-1001", "tap NEXT", "tap START", "tap AR COLLECTION", "tap CORNER MARKET", "tap COMPLETE",
                "tap 5", "type 2 150", "type 2 0", "tap 6", "tap INV-5001", "tap Pay In Full", "tap APPLY",
                "tap 6", "tap INV-5007", "type 2 40", "tap APPLY", "tap SEND", "tap Continue", "tap Okay");

            StoredAR stored = server.Backend.ARs.Single();
            AR ar = Database.Instance.Table<AR>().Get().Single(x => x.Key == stored.AR.Key);
            Assert.StartsWith("BX-", ar.ConfirmationNumber);
            Assert.Equal(stored.ConfirmationNumber, ar.ConfirmationNumber);
            // INV-5001 paid in full is 84.30, and 40 goes to INV-5007, so 124.30 is applied.
            Assert.Equal(new[] { "5001:84.3", "5007:40" }, stored.Payments.Select(x => x.Number + ":" + x.Paid));
            Assert.Equal(124.3f, stored.AR.Applied, 2);
            // The payment of 150 less 124.30 applied leaves 25.70 unallocated, and INV-5007's
            // 212.50 less 40 leaves 172.50 unpaid.
            Assert.Contains("Unallocated Payment:\n25.70\nAmount:\n212.50\nPaid:\n[2] entry : 40\nUnpaid:\n172.50", screen.Replace("\r", ""));
            Assert.Contains("25.70 was received but not applied.", screen);
        }

        [Fact]
        public void OrderIsCreatedFromTheDownloadedDataWithTheReplacementStopped()
        {
            console("tap 1", "type 2 DEMO-1001", "tap NEXT", "tap MENU", "tap OFFLINE", "tap REQUEST OFFLINE DATA", "tap Yes, Go Offline", "tap 2", "tap DOWNLOAD");
            // The download writes the offline database and the item images into the app's file
            // system.
            Assert.True(File.Exists(files.Path + "/offline.db") && File.Exists(files.Path + "/A100.png"));
            using (SQLiteConnection offline = new SQLiteConnection(files.Path + "/offline.db"))
                Assert.Equal(new[] { "C100" }, offline.QueryScalars<string>("select number from customers"));
            // Stopping the server before the second run shows that the order is built from the
            // offline data alone.
            server.Dispose();

            string screen = console("back", "tap START", "tap STANDARD ORDER", "tap MENU", "tap CITY ACCOUNTS", "tap MENU", "tap MARKETS",
                "tap CORNER MARKET", "tap COMPLETE", "type 2 PO-9", "tap COMPLETE", "tap OKAY", "tap 2", "tap BEVERAGES", "tap OKAY");

            Order order = Database.Instance.Table<Order>().Get().Single();
            Assert.Equal("C100", order.Customers.Single().Number);
            Assert.Equal("PO-9", order.Instructions.Single(x => x.Key == "po").Value);
            Assert.Contains("[3] MARKETS", screen);
            // Cutting at the last "==" limits these checks to the final screen shown.
            Assert.Contains("SPRING WATER 1 L", screen.Substring(screen.LastIndexOf("==")));
            Assert.Contains("3 ITEMS", screen.Substring(screen.LastIndexOf("==")));
        }
    }
}
