using System.Collections.Generic;
using Shared.Ordering.Elements;
using Shared.Ordering.Elements.Auxiliary;
using Shared.Ordering.Headers;
using Shared.ViewCellModels.Items;
using Xamarin.Forms;

namespace Shared.ViewModels.Items
{
    /// <summary>
    /// The items one entered line matched: the tapped one becomes the line's item, the line is
    /// stored and the list is left through done.
    /// </summary>
    public class MultipleItemListViewModel : ItemListViewModel
    {
        private Item item;

        public override string SecondaryHeaderDisplayString => "SELECT ONE OF " + allItems.Count + " ITEMS";

        public override bool ShowDoneButton => false;

        public MultipleItemListViewModel(INavigation navigation, Order order, Item item, List<ItemDetail> itemDetails)
            : base(navigation, order, null)
        {
            this.item = item;
            ShowSearch = false;
            constructItemList(itemDetails);
        }

        protected override void itemTapped(ItemViewCellModel vm)
        {
            ItemDetail detail = vm.Item.Details;
            item.Number = detail.Number;
            item.UOM = detail.DefaultUOM;
            item.ItemDetails.Clear();
            item.ItemDetails.Add(detail);
            if (item.ID != null)
                item.Save();
            DoneCommand.Execute(null);
        }
    }
}
