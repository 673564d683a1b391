/*
 * Checks the legacy storage that the migration reads. An order with customers, order types, a
 * prompt with its items, parameters, totals and an item with an option result is saved through the
 * item. A fresh database instance then loads it back with its derived strings intact. A second
 * test shows that items in an ItemChangeObservableCollection report changes and removals through
 * the order's OrderChanged event. A third saves settings and reads them through Settings.Current.
 * Setting a static instance to null makes the next read create it again from disk, and that is how
 * each round trip is made.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Shared.Legacy.Data;
using Shared.Legacy.Objects;
using Shared.Legacy.Objects.DataStructures;
using Shared.ServiceInterfaces;
using Xamarin.Forms;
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
        /// <summary>
        /// Static, so all tests of the class share one temporary directory, which
        /// OrderingModelTests also gets through this constructor.
        /// </summary>
        private static readonly TempFileSystem FileSystem = new TempFileSystem("legacy-db-");

        public LegacyDatabaseTests()
        {
            // Database.Save(Item) asks Device.RuntimePlatform, and DependencyService asks Device
            // for the assemblies; the platform stand-in sets them.
            Forms.Init(null, null);
            DependencyService.RegisterSingleton<IFileSystem>(FileSystem);
        }

        [Fact]
        public void OrderWithItemsRoundTrips()
        {
            // Starts from a new instance so the save below opens the file under this test's file
            // system.
            Database.Instance = null;
            Order order = new Order { Created = DateTime.Now, Items = new ItemChangeObservableCollection<Item>() };
            order.Customers.Add(new Customer { Number = "C100", Name = "Corner Shop" });
            order.OrderTypes.Add(new OrderType { Key = "type", Value = "std", Description = "STANDARD" });
            OrderPrompt prompt = new OrderPrompt { Key = "po", Value = "AM", CanShowOnHeader = true };
            prompt.Items.Add(new OrderPromptItem { Abbrev = "AM", Description = "MORNING" });
            order.OrderMetaData.Add(prompt);
            // The template's {meta.po} resolves to the description of the prompt's chosen item, AM
            // → MORNING, and the line comes back upper-cased as PO MORNING.
            order.OrderParameters.Add(new OrderParameter { Key = "Header Line 2", Value = "po {meta.po}" });
            // {quantity} is filled from the item's Qty, so the reloaded value is "3".
            order.OrderTotals.Add(new OrderTotal { Section = "base", Label = "QTY:", Value = "{quantity}" });
            Item item = new Item(order) { Number = "A-1", Qty = 3 };
            item.OptionResults.Add(new OptionResult { Key = "color", Value = "red", Item = item });

            // Saving the item alone writes the order and its children too, and creates the
            // database file under the temporary path.
            Database.Instance.Save(item);
            Assert.True(File.Exists(FileSystem.Path + "/mobiair.db"));

            // Dropping the instance makes the loads below read from the file, not from memory.
            Database.Instance = null;
            Order loaded = Database.Instance.GetOrders().Single();
            // Items are loaded separately from the order and wrapped in the change-reporting
            // collection.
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

            // Distinct collapses repeated notifications and keeps first-seen order, so a change
            // must be reported before the removal.
            Assert.Equal(new[] { OrderChangedType.Change, OrderChangedType.Removal }, changes.Distinct());
        }

        [Fact]
        public void SettingsRoundTrip()
        {
            // Cleared so that Current, read after Save, is loaded from the saved file.
            Settings.Current = null;
            Settings settings = new Settings();
            settings.User.DeviceId = "D-1";
            settings.User.Properties.Add(new UserProperty { Key = "rep", Value = "42" });
            settings.Offline.Selected.Add("C100");
            settings.Supplier.ServiceUrl = "https://service.test";
            settings.Save();

            Settings loaded = Settings.Current;

            // A saved settings file is no longer a first run.
            Assert.False(loaded.IsFirstRun);
            Assert.Equal("42", loaded.UserPropertyValue("rep"));
            Assert.Equal("C100", loaded.Offline.Selected.Single());
            Assert.Equal("https://service.test", loaded.Supplier.ServiceUrl);
            // Cleared again so later tests load their own settings.
            Settings.Current = null;
        }
    }
}
