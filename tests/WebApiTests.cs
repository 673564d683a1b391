using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using IxvoNix.DTO.Requests;
using IxvoNix.DTO.Responses;
using Shared.Helpers.Offline;
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Elements;
using Shared.Ordering.Headers;
using Shared.ServiceInterfaces;
using Shared.Setup;
using Shared.Setup.Config;
using Shared.WebApi;
using Shared.WebApi.Offline;
using WebApi;
using Xamarin.Forms;
using Xunit;
using Application = Xamarin.Forms.Application;

namespace Tests
{
    /// <summary>
    /// The app's web API clients against the backend replacement (stubs/WebApi) on a free local port,
    /// serving its sample data; the settings' service URL points at it.
    /// </summary>
    [Collection("DependencyService")]
    public class WebApiTests : IDisposable
    {
        private static readonly TempFileSystem FileSystem = new TempFileSystem("webapi-");
        private readonly Server server = Server.Start(0);
        private readonly User user = activated("DEMO-1001");

        public WebApiTests()
        {
            Forms.Init(null, null);
            DependencyService.RegisterSingleton<IFileSystem>(FileSystem);
            Settings.Instance.Supplier.ServiceUrl = server.Url + "/";
            Settings.Instance.IsOffline = false;
        }

        public void Dispose() => server.Dispose();

        [Fact]
        public async Task ActivationIdFromTheDataGetsItsConfigurationAndAnUnknownOneIsRefused()
        {
            ActivateResponseRev known = await new WebApiActivate().Configuration(user);
            ActivateResponseRev unknown = await new WebApiActivate().Configuration(activated("DEMO-9999"));

            Assert.Equal(1, known.Status);
            Assert.True(known.Result.IsSuccessful);
            Assert.Equal(server.Url, known.Supplier.ServiceUrl);
            Assert.Equal("R1", known.Configuration.UserInfo.Single(x => x.Key == "UserId").Value);
            Assert.Equal(0, unknown.Status);
            Assert.False(unknown.Result.IsSuccessful);
            Assert.Null(unknown.Configuration);
            Assert.NotNull((await new WebApiVersion().Check(user)).Version);
            Assert.Null((await new WebApiVersion().Check(activated("DEMO-9999"))).Version);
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
            Assert.Equal("", (await api.Finish(user, order)).ConfirmationNumber);
            Assert.Equal(1, (await api.Items(user, order, new List<Item> { new Item { ID = 1, Number = "A100", Qty = 2, UOM = 1 }, new Item { ID = 2, Number = "B100", Qty = 1, UOM = 1 } })).Status);
            CheckOrderResponse check = await api.CheckOrder(user, order);
            FinishOrderResponse finish = await api.Finish(user, order);

            Assert.Equal("warning", check.Alerts.Single().Type);
            Assert.Equal("BX-100001", finish.ConfirmationNumber);
            StoredOrder stored = server.Backend.Orders.Single();
            Assert.Equal(order.Key, stored.Order.Key);
            Assert.Equal(new[] { "A100", "B100" }, stored.Items.Select(x => x.Number));
            Assert.Equal("BX-100001", stored.ConfirmationNumber);
        }

        [Fact]
        public async Task ItemSearchFiltersByCategoryAndTextWithTheOrderCustomersHistory()
        {
            Order order = new Order { ID = 8 };
            order.Customers.Add(new Customer { Number = "C200" });

            ItemSearchResponseRev response = await new WebApiItem(Settings.Instance).Search(user, order, new Filter(new List<Category> { new Category { ID = "10" } }), "cola");

            Assert.Equal(new[] { "A100", "A900" }, response.ItemDetails.Select(x => x.Number));
            Assert.Equal("INV-5010", response.ItemDetails[0].HistoryList.Single().OrderInvoice);
            Assert.Equal(2, response.ItemDetails[0].QuantityBreakList.Count);
        }

        [Fact]
        public async Task OfflineDataDownloadedForACustomerRunsTheAppsProcedures()
        {
            Application.Current = new Application { MainPage = new ContentPage() };
            Settings.Instance.User = user;
            try
            {
                Assert.True(await new OfflineHelper(Application.Current.MainPage.Navigation, Settings.Instance).Request(new List<string> { "C100" }));

                CustomerResponseRev customers = await new OfflineProcedureCustomers().Execute(new CustomerRequest { User = user });
                ItemDetailResponseRev items = await new OfflineProcedureLookup().Execute(new ItemDetailRequest { User = user, Customers = customers.Customers, Value = "A100" });
                OrderMetaResponseRev meta = await new OfflineProcedureMeta().Execute(new OrderMetaRequest { User = user, OrderTypes = new List<Shared.Ordering.Auxiliary.Type> { new Shared.Ordering.Auxiliary.Type { Value = "STD" } } });

                Assert.Equal("C100", customers.Customers.Single().Number);
                Assert.Equal("INV-5001", items.ItemDetails.Single().HistoryList.Single().OrderInvoice);
                Assert.Equal(new[] { "AM", "PM" }, meta.Instructions.Single(x => x.Key == "deliver").Items.Select(x => x.Abbrev));
            }
            finally
            {
                Application.Current = null;
                Settings.Instance.User = new User();
            }
        }

        /// <summary>A user carrying an activation id as the sample data's activation prompt asks for it.</summary>
        private static User activated(string id)
        {
            User user = new User();
            user.Properties.Add(new UserProperty { Key = "activation id", Value = id });
            return user;
        }
    }
}
