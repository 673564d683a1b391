using System;
using System.IO;
using System.Linq;
using Shared.Converters;
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Headers;
using Shared.ServiceInterfaces;
using Shared.Setup;
using Shared.Setup.Config;
using Shared.ViewModels.Headers;
using Shared.ViewModels.Items;
using Shared.Views.Items;
using WebApi;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using Application = Xamarin.Forms.Application;

namespace Tests
{
    /// <summary>
    /// A new order's prompts answered on their pages as a person taps them on the console screen, against
    /// the backend replacement's sample data.
    /// </summary>
    [Collection("DependencyService")]
    public class InstructionTests : IDisposable
    {
        private static readonly TempFileSystem FileSystem = new TempFileSystem("instructions-");
        private readonly Server server = Server.Start(0);

        public InstructionTests()
        {
            Host host = new Host();
            Forms.Init(host, null);
            DependencyService.RegisterSingleton<IFileSystem>(FileSystem);
            Settings.Instance.Supplier.ServiceUrl = server.Url + "/";
            Settings.Instance.IsOffline = false;
            Settings.Instance.User = new User();
            Settings.Instance.User.Properties.Add(new UserProperty { Key = "activation id", Value = "DEMO-1001" });
            Application app = new Application { MainPage = new NavigationPage(new ContentPage { Title = "HOME" }) };
            app.Resources.Add("TappedItemConverter", new TappedItemConverter());
            app.Resources.Add("TextChangedConverter", new TextChangedConverter());
            host.Load(app);
        }

        public void Dispose()
        {
            server.Dispose();
            Application.Current = null;
            Settings.Instance.User = new User();
        }

        [Fact]
        public void NewOrderFromTheHeaderListWalksItsTypeAndStartPromptsToItsItems()
        {
            INavigation navigation = Application.Current.MainPage.Navigation;
            new HeaderViewModel(navigation).NewCommand.Execute(null);

            // The required customer prompt refuses an empty answer first.
            StringWriter screen = new StringWriter();
            new ConsoleScreenHost(new StringReader("tap STANDARD ORDER\ntap COMPLETE\ntap OKAY\ntap CORNER MARKET\ntap COMPLETE\ntype 2 PO-7\npick 2 2030-01-02\ntap COMPLETE\ntap OKAY\nquit\n"), screen).Run();

            Assert.Contains("An answer is required.", screen.ToString());
            CategoryItemListView items = Assert.IsType<CategoryItemListView>(navigation.NavigationStack.Last());
            Order order = ((CategoryItemListViewModel)items.BindingContext).CurrentOrder;
            Assert.NotNull(order.ID);
            Assert.Equal("STD", order.Types.Single().Value);
            Assert.Equal("C100", order.Customers.Single().Number);
            Assert.Equal("PO-7", order.Instructions.Single(x => x.Key == "po").Value);
            Assert.Equal("2030-01-02", order.Instructions.Single(x => x.Key == "ship").Value);
            Assert.NotEmpty(order.Instructions.Single(x => x.Key == "terms").Value);
            Assert.Equal("uom|history|prebook", order.Parameters.Single(x => x.Key == "tile actions").Value);
            Assert.Equal(2, navigation.NavigationStack.Count);
        }

        /// <summary>The Android activity that loads the application, as the app's own does.</summary>
        private class Host : FormsAppCompatActivity
        {
            public void Load(Application app) => LoadApplication(app);
        }
    }
}
