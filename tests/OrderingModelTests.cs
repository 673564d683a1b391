/*
 * Migrates a legacy order into the current database through DatabaseUpdateMapper. It checks the
 * order's customer, item options and totals, then recomputes the totals with OrderTotalHelper
 * after a quantity change. Two more tests check total templates alone: a label that names a total
 * group, and a margin hidden when an item has no SRP. A further test has ParameterReader turn an
 * Entry Type parameter into a header kind and tile settings. Each time, Calculate is followed by
 * Apply before the totals are read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Shared.Data;
using Shared.Legacy.Objects.DataStructures;
using Shared.Mapping;
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Elements;
using Shared.Ordering.Elements.Auxiliary;
using Shared.Ordering.Enums;
using Shared.Ordering.Headers;
using Shared.Ordering.Helpers;
using Shared.ServiceInterfaces;
using Xamarin.Forms;
using Xunit;
using Legacy = Shared.Legacy.Objects;

namespace Tests
{
    /// <summary>
    /// The ordering model: a legacy order migrated into bellabex.db and read back, and the total
    /// and parameter rules the order screens rest on.
    /// </summary>
    [Collection("DependencyService")]
    public class OrderingModelTests
    {
        public OrderingModelTests()
        {
            // The legacy tests' setup: a temporary IFileSystem and platform services off-device.
            new LegacyDatabaseTests();
        }

        [Fact]
        public async Task LegacyOrderMigratesWithItsItemsAndTotals()
        {
            // Cleared so the legacy database reopens under the temporary file system.
            Shared.Legacy.Data.Database.Instance = null;
            // The legacy order key names the device of the legacy settings.
            Shared.Legacy.Data.Settings.Current = new Shared.Legacy.Data.Settings();
            Shared.Legacy.Data.Settings.Current.User.DeviceId = "D-1";
            Legacy.Order legacy = new Legacy.Order { Created = DateTime.Now, Items = new ItemChangeObservableCollection<Legacy.Item>() };
            legacy.Customers.Add(new Legacy.Customer { Number = "C100", Name = "Corner Shop" });
            legacy.OrderTotals.Add(new Legacy.OrderTotal { Section = "base", Sequence = 1, Label = "ITEMS:", Value = "{items}" });
            legacy.OrderTotals.Add(new Legacy.OrderTotal { Section = "base", Sequence = 2, Label = "COST:", Value = "{cost}" });
            // 12 bulbs in the default unit meet the break at 12 (1.50 each); the crate is in unit 2.
            Legacy.Item bulbs = new Legacy.Item(legacy) { Number = "B-12", Qty = 12, UOM = 1 };
            bulbs.ItemDetails.Add(new Legacy.ItemDetail { Number = "B-12", DefaultUOM = 1, Cost1 = 2, IsOrderable = true, QuantityBreaks = "[{\"Qty\":12,\"Price\":1.5}]", Options = "[{\"Key\":\"color\"}]" });
            bulbs.OptionResults.Add(new Legacy.OptionResult { Key = "color", Value = "red", Item = bulbs });
            Legacy.Item crate = new Legacy.Item(legacy) { Number = "C-1", Qty = 1, UOM = 2 };
            crate.ItemDetails.Add(new Legacy.ItemDetail { Number = "C-1", DefaultUOM = 1, Cost1 = 2, Cost2 = 20, IsOrderable = true, Options = "[]" });
            Shared.Legacy.Data.Database.Instance.Save(bulbs);
            Shared.Legacy.Data.Database.Instance.Save(crate);
            // The key is taken before migration and used to find the migrated order.
            string key = legacy.OrderKey;

            DatabaseUpdateMapper mapper = new DatabaseUpdateMapper();
            await mapper.Update();
            Shared.Legacy.Data.Database.Instance = null;

            // After Update has run, no further update is required.
            Assert.False(mapper.Required);
            Order order = Database.Instance.Table<Order>().Get().Single(x => x.Key == key);
            // Items are stored apart from the order and are added back so that totals and details
            // see them.
            foreach (Item item in Database.Instance.Table<Item>().Get().Where(x => x.ParentID == order.ID))
                order.Add(item);
            Assert.Equal("C100", order.Customers.Single().Number);
            Assert.Equal("red", order.Items.Single(x => x.Number == "B-12").Details.OptionList.Single().Value);
            Assert.Equal(new[] { "ITEMS:", "COST:" }, order.Totals.Select(x => x.Label));
            // 12 bulbs meet the break, so 12 × 1.50 = 18.00, and the crate in unit 2 costs 20.00,
            // giving 38.00 over 2 lines.
            Assert.Equal(new[] { "2", "38.00" }, order.Totals.Select(x => x.Value));

            OrderTotalHelper helper = new OrderTotalHelper(order, "base");
            // At 11 the break at 12 no longer holds, so 11 × 2 = 22.00 plus the crate's 20.00
            // gives 42.00.
            order.Items.Single(x => x.Number == "B-12").Qty = 11;
            helper.Calculate(null);
            helper.Apply();
            Assert.Equal(new[] { "2", "42.00" }, order.Totals.Select(x => x.Value));
        }

        [Fact]
        public void GroupTotalsShowTheirGroupAndMissingSRPHidesMargin()
        {
            Order order = new Order();
            // {group:7} is replaced by group 7's description, and the cost counts only that group:
            // 3 × 2 = 6.00, without the other line's 4.00.
            order.Totals.Add(new Total { Section = "base", Sequence = 1, Label = "{group:7} COST", Value = "{cost}" });
            // The second line has no SRP1, so this total is hidden.
            order.Totals.Add(new Total { Section = "base", Sequence = 2, Label = "MARGIN:", Value = "{margin}", HideIfNoSRP = true });
            order.Add(line(3, new ItemDetail { Cost1 = 2, SRP1 = 5, IsOrderable = true, TotalGroupId = "7", TotalGroupDescription = "BULBS" }));
            order.Add(line(1, new ItemDetail { Cost1 = 4, IsOrderable = true }));

            OrderTotalHelper helper = new OrderTotalHelper(order, "base");
            helper.Calculate(null);
            helper.Apply();

            Assert.Equal("BULBS COST", order.Totals[0].Label);
            Assert.Equal("6.00", order.Totals[0].Value);
            Assert.False(order.Totals[1].Visible);
        }

        [Fact]
        public void ParametersChooseTheHeaderKindAndTile()
        {
            // With only Entry Type given, the tile kind and height come out as standard and 140.
            ParameterReader reader = new ParameterReader(new List<Parameter> { new Parameter { Key = "Entry Type", Value = "par build" } });

            Assert.Equal(TypeOfHeader.ParBuild, reader.TypeOfHeader);
            Assert.Equal("standard", reader.TypeOfTile);
            Assert.Equal(140, reader.TileHeight);
        }

        /// <summary>
        /// Builds a unit-1 line of the given quantity on one item detail.
        /// </summary>
        static Item line(double qty, ItemDetail detail)
        {
            Item item = new Item { Qty = qty, UOM = 1 };
            item.ItemDetails.Add(detail);
            return item;
        }
    }
}
