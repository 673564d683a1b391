using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Shared.Legacy.Data;
using Shared.Legacy.Objects;
using Shared.Legacy.Objects.DataStructures;
using Shared.ServiceInterfaces;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The legacy stores the migration reads: mobiair.db (an order with its children and items)
    /// and settings.xml, saved and loaded back.
    /// </summary>
    [Collection("DependencyService")]
    public class LegacyDatabaseTests
    {
        public LegacyDatabaseTests()
        {
            // Database.Save(Item) asks Device.RuntimePlatform, and DependencyService asks Device
            // for the assemblies; off-device nothing has set them.
            if (typeof(Device).GetField("s_platformServices", BindingFlags.Static | BindingFlags.NonPublic)?.GetValue(null) == null)
            {
                Device.PlatformServices = new TestPlatformServices();
            }
            DependencyService.Register<IFileSystem, TempFileSystem>();
        }

        [Fact]
        public void OrderWithItemsRoundTrips()
        {
            Database.Instance = null;
            Order order = new Order { Created = DateTime.Now, Items = new ItemChangeObservableCollection<Item>() };
            order.Customers.Add(new Customer { Number = "C100", Name = "Corner Shop" });
            order.OrderTypes.Add(new OrderType { Key = "type", Value = "std", Description = "STANDARD" });
            OrderPrompt prompt = new OrderPrompt { Key = "po", Value = "AM", CanShowOnHeader = true };
            prompt.Items.Add(new OrderPromptItem { Abbrev = "AM", Description = "MORNING" });
            order.OrderMetaData.Add(prompt);
            order.OrderParameters.Add(new OrderParameter { Key = "Header Line 2", Value = "po {meta.po}" });
            order.OrderTotals.Add(new OrderTotal { Section = "base", Label = "QTY:", Value = "{quantity}" });
            Item item = new Item(order) { Number = "A-1", Qty = 3 };
            item.OptionResults.Add(new OptionResult { Key = "color", Value = "red", Item = item });

            Database.Instance.Save(item);
            Assert.True(File.Exists(TempFileSystem.Folder + "/mobiair.db"));

            Database.Instance = null;
            Order loaded = Database.Instance.GetOrders().Single();
            loaded.Items = new ItemChangeObservableCollection<Item>(Database.Instance.GetItems(loaded));

            Assert.Equal("C100", loaded.CustomerNumberString);
            Assert.Equal("STANDARD", loaded.OrderTypeString);
            Assert.Equal("AM", loaded.OrderTypeStringLevel2);
            Assert.Equal("PO MORNING", loaded.HeaderLine2);
            Assert.Equal("red", loaded.Items.Single(x => x.Number == "A-1").OptionResults.Single().Value);
            Assert.Equal("QTY:", loaded.BaseTotalLabel[0]);
            Assert.Equal("3", loaded.BaseTotalValue[0]);
            Database.Instance.Destroy();
        }

        [Fact]
        public void LoadedItemsReportTheirChangesToTheOrder()
        {
            Order order = new Order();
            order.Items = new ItemChangeObservableCollection<Item>(new List<Item> { new Item { Number = "A-1" } });
            List<OrderChangedType> changes = new List<OrderChangedType>();
            order.OrderChanged += (type, item, property) => changes.Add(type);

            order.Items[0].Qty = 2;
            order.Items.RemoveAt(0);

            Assert.Equal(new[] { OrderChangedType.Change, OrderChangedType.Removal }, changes.Distinct());
        }

        [Fact]
        public void SettingsRoundTrip()
        {
            Settings.Current = null;
            Settings settings = new Settings();
            settings.User.DeviceId = "D-1";
            settings.User.Properties.Add(new UserProperty { Key = "rep", Value = "42" });
            settings.Offline.Selected.Add("C100");
            settings.Supplier.ServiceUrl = "https://service.test";
            settings.Save();

            Settings loaded = Settings.Current;

            Assert.False(loaded.IsFirstRun);
            Assert.Equal("42", loaded.UserPropertyValue("rep"));
            Assert.Equal("C100", loaded.Offline.Selected.Single());
            Assert.Equal("https://service.test", loaded.Supplier.ServiceUrl);
            Settings.Current = null;
        }

        private class TempFileSystem : IFileSystem
        {
            public static readonly string Folder = Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "legacy-db-" + Guid.NewGuid().ToString("N"))).FullName;

            public string Path => Folder;
            public bool FileExists(string fileName) => File.Exists(fileName);
            public void Delete(string fileName) => File.Delete(fileName);
            public string ReadAllText(string fileName) => File.ReadAllText(fileName);
            public void WriteAllText(string fileName, string text) => File.WriteAllText(fileName, text);
        }

        private class TestPlatformServices : IPlatformServices
        {
            public bool IsInvokeRequired => false;
            public string RuntimePlatform => Device.Android;
            public OSAppTheme RequestedTheme => OSAppTheme.Unspecified;
            public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
            public void BeginInvokeOnMainThread(Action action) => action();
            public Ticker CreateTicker() => throw new NotSupportedException();
            public string GetHash(string input) => throw new NotSupportedException();
            public string GetMD5Hash(string input) => throw new NotSupportedException();
            public Color GetNamedColor(string name) => throw new NotSupportedException();
            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => throw new NotSupportedException();
            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => throw new NotSupportedException();
            public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();
            public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();
            public void OpenUriAction(Uri uri) => throw new NotSupportedException();
            public void QuitApplication() => throw new NotSupportedException();
            public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotSupportedException();
        }
    }
}
