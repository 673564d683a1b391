/*
 * Drives the category item list screen as a user would. It builds the view over an order and two
 * item details, taps a tile's plus, action and minus commands, and checks that the order's line,
 * its stored row and the order's totals follow. A second test runs the filter command and checks
 * the popup it pushes. The constructor gives each test the Forms platform, a temporary file system
 * for the database and a current application with a navigation page and the converter resource
 * under its key. Dispose clears the application again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rg.Plugins.Popup.Services;
using Shared.Converters;
using Shared.Data;
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Elements;
using Shared.Ordering.Elements.Auxiliary;
using Shared.Ordering.Headers;
using Shared.ServiceInterfaces;
using Shared.ViewCellModels.Items;
using Shared.ViewModels.Items;
using Shared.ViewPopups.Filtering;
using Shared.Views.Items;
using Xamarin.Forms;
using Xunit;
using Application = Xamarin.Forms.Application;

namespace Tests
{
    /// <summary>
    /// The item list of an order: a tile's quantity and unit go onto the order, its line is stored
    /// and the order's totals follow; its filter opens.
    /// </summary>
    [Collection("DependencyService")]
    public class ItemListTests : IDisposable
    {
        /// <summary>
        /// Static, so every test of the class shares one temporary directory; each constructor
        /// registers it again as the IFileSystem singleton.
        /// </summary>
        private static readonly TempFileSystem FileSystem = new TempFileSystem("item-list-");

        public ItemListTests()
        {
            Forms.Init(null, null);
            DependencyService.RegisterSingleton<IFileSystem>(FileSystem);
            Application.Current = new Application { MainPage = new NavigationPage(new ContentPage()) };
            Application.Current.Resources.Add("TextChangedConverter", new TextChangedConverter());
        }

        public void Dispose()
        {
            // Clearing the current application stops a later test from seeing this test's main
            // page and resources.
            Application.Current = null;
        }

        [Fact]
        public void QuantityAndUnitChangedOnATileGoOntoTheOrder()
        {
            Order order = new Order();
            order.Customers.Add(new Customer { Number = "C100", Name = "CORNER SHOP" });
            // Cola sells in unit 1 (CS) at 9.60 or unit 2 (EA) at 0.50, with a unit-2 minimum of
            // 6. Chips default to 2 of unit 1 at 12.50.
            ItemDetail cola = new ItemDetail { Number = "A100", Description = "COLA 12 OZ", DefaultUOM = 1, DefaultQty = 1, UOM1 = "CS", UOM2 = "EA", AllowedUOM1 = true, AllowedUOM2 = true, MinimumQty2 = 6, Cost1 = 9.6f, Cost2 = 0.5f, IsOrderable = true };
            ItemDetail chips = new ItemDetail { Number = "B100", Description = "SEA SALT CHIPS", DefaultUOM = 1, DefaultQty = 2, UOM1 = "CS", AllowedUOM1 = true, Cost1 = 12.5f, IsOrderable = true };
            CategoryItemListView view = new CategoryItemListView(order, new Category { ID = "11", Description = "SODA" }, new Filter(new List<Category>()), new ItemSetDisplay(), new List<ItemDetail> { cola, chips });
            CategoryItemListViewModel viewModel = (CategoryItemListViewModel)view.BindingContext;

            ItemViewCellModel colaTile = viewModel.ListItems.Single(x => x.Number == "A100");
            // Plus, the tile's first action, then plus again leave the cola line at 6 EA, the
            // unit-2 minimum, as the asserts below check.
            colaTile.PlusCommand.Execute(null);
            colaTile.Actions.ActionModels[0].ActionCommand.Execute(null);
            colaTile.PlusCommand.Execute(null);
            viewModel.ListItems.Single(x => x.Number == "B100").PlusCommand.Execute(null);

            // The line is read from the order itself, so the later Deleted check sees the same
            // object the tile changed.
            Item line = order.Items.Single(x => x.Number == "A100");
            Assert.Equal(2, line.UOM);
            Assert.Equal(6, line.Qty);
            Assert.Equal("6 EA", colaTile.Quantity);
            Assert.Equal("2", order.Totals.Single(x => x.LabelTemplate == "ITEMS:").Value);
            // 6 EA × 0.50 = 3.00 for cola, plus 2 × 12.50 = 25.00 for chips, gives 28.00 over 2
            // lines.
            Assert.Equal("28.00", order.Totals.Single(x => x.LabelTemplate == "COST:").Value);
            // Reading the row back by parent ID and number shows the quantity was saved, not only
            // held in memory.
            Assert.Equal(6, Database.Instance.Table<Item>().Get().Single(x => x.ParentID == order.ID && x.Number == "A100").Qty);

            // From 6 EA, the unit's minimum, one minus marks the line deleted, and the item count
            // falls to the chips alone.
            colaTile.MinusCommand.Execute(null);

            Assert.True(line.Deleted);
            Assert.Equal("1", order.Totals.Single(x => x.LabelTemplate == "ITEMS:").Value);
        }

        [Fact]
        public void FilterOpensForAnItemSetWithoutSetParameters()
        {
            // An empty item list is enough, since only the filter command is run.
            CategoryItemListView view = new CategoryItemListView(new Order(), new Category { ID = "11", Description = "SODA" }, new Filter(new List<Category>()), new ItemSetDisplay(), new List<ItemDetail>());

            ((CategoryItemListViewModel)view.BindingContext).FilterCommand.Execute(null);

            // The last entry is the top of the popup stack; popping it keeps the popup from
            // staying on the stack for later tests.
            Assert.IsType<ItemFilterPopup>(PopupNavigation.PopupStack.Last());
            PopupNavigation.PopAsync();
        }
    }
}
