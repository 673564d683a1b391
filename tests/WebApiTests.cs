using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using IxvoNix.DTO.Responses;
using Newtonsoft.Json.Linq;
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Headers;
using Shared.ServiceInterfaces;
using Shared.Setup;
using Shared.Setup.Config;
using Shared.WebApi;
using Xamarin.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The web API clients against a local listener that the settings' service URL points at.
    /// </summary>
    [Collection("DependencyService")]
    public class WebApiTests
    {
        private static readonly TempFileSystem FileSystem = new TempFileSystem("webapi-");

        public WebApiTests()
        {
            Forms.Init(null, null);
            DependencyService.RegisterSingleton<IFileSystem>(FileSystem);
        }

        [Fact]
        public async Task OrderIsPostedAsJsonAndTheReplyRead()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string address = "http://" + IPAddress.Loopback + ":" + ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            using HttpListener listener = new HttpListener();
            listener.Prefixes.Add(address + "/");
            listener.Start();
            Settings.Instance.Supplier.ServiceUrl = address + "/";

            Order order = new Order { ID = 7, Created = new DateTime(2024, 5, 1) };
            order.Customers.Add(new Customer { Number = "C100", Name = "Corner Shop" });
            order.Types.Add(new Shared.Ordering.Auxiliary.Type { Key = "type", Value = "std" });
            Task<SendOrderResponse> sending = new WebApiSend().Order(new User { SupplierCode = "S1" }, order);

            HttpListenerContext context = await listener.GetContextAsync();
            JObject body = JObject.Parse(new StreamReader(context.Request.InputStream).ReadToEnd());
            byte[] reply = Encoding.UTF8.GetBytes("{\"Status\":1,\"Message\":\"stored\"}");
            context.Response.OutputStream.Write(reply, 0, reply.Length);
            context.Response.Close();
            SendOrderResponse response = await sending;

            Assert.Equal("POST /send/order", context.Request.HttpMethod + " " + context.Request.Url.AbsolutePath);
            Assert.StartsWith("application/json", context.Request.ContentType);
            Assert.Equal("S1", (string)body["User"]["SupplierCode"]);
            Assert.Equal(order.Key, (string)body["Order"]["Key"]);
            Assert.Equal("C100", (string)body["Order"]["Customers"][0]["Number"]);
            Assert.Equal("std", (string)body["Order"]["Types"][0]["Value"]);
            Assert.Equal(1, response.Status);
            Assert.Equal("stored", response.Message);
        }
    }
}
