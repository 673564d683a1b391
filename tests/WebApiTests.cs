/*
 * Drives the order-sending API client against the local server started here: the order is sent,
 * finishing with no items gives an empty confirmation number, then items are added, checked and
 * finished. The test then reads what the server's backend stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using IxvoNix.DTO.Responses;
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Elements;
using Shared.Ordering.Headers;
using Shared.Setup;
using Shared.Setup.Config;
using Shared.WebApi;
using WebApi;
using Xamarin.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The app's web API clients against the backend replacement (stubs/WebApi) on a free local port,
    /// serving its sample data; the settings' service URL points at it.
    /// </summary>
    [Collection("DependencyService")]
    public class WebApiTests : AppTest
    {
        /// <summary>
        /// Every API call below passes this user.
        /// </summary>
        private readonly User user = new User { Properties = { new UserProperty { Key = "activation id", Value = "DEMO-1001" } } };

        public WebApiTests() : base("webapi-")
        {
            Forms.Init(null, null);
            serve();
            // Set after serve(), whose server supplies the URL.
            Settings.Instance.Supplier.ServiceUrl = server.Url + "/";
        }

        [Fact]
        public async Task OrderSentCheckedAndFinishedIsConfirmedAndStoredWithItsItems()
        {
            Order order = new Order { ID = 7, Created = new DateTime(2024, 5, 1) };
            order.Customers.Add(new Customer { Number = "C100" });
            order.Types.Add(new Shared.Ordering.Auxiliary.Type { Value = "STD" });
            order.Instructions.Add(new Instruction { Key = "po", Value = "PO-1" });
            WebApiSend api = new WebApiSend();

            Assert.Equal(1, (await api.Order(user, order)).Status);
            // Finishing before any items are sent yields an empty confirmation number, so this
            // first finish does not complete the order.
            Assert.Equal("", (await api.Finish(user, order)).ConfirmationNumber);
            Assert.Equal(1, (await api.Items(user, order, new List<Item> { new Item { ID = 1, Number = "A100", Qty = 2, UOM = 1 }, new Item { ID = 2, Number = "B100", Qty = 1, UOM = 1 } })).Status);
            // With items present, the check reports exactly one alert, a warning, yet the
            // following finish still confirms the order.
            CheckOrderResponse check = await api.CheckOrder(user, order);
            FinishOrderResponse finish = await api.Finish(user, order);

            Assert.Equal("warning", check.Alerts.Single().Type);
            Assert.Equal("BX-100001", finish.ConfirmationNumber);
            // Single also proves that the earlier, unconfirmed finish left no second stored order.
            StoredOrder stored = server.Backend.Orders.Single();
            Assert.Equal(order.Key, stored.Order.Key);
            Assert.Equal(new[] { "A100", "B100" }, stored.Items.Select(x => x.Number));
            Assert.Equal("BX-100001", stored.ConfirmationNumber);
        }
    }
}
