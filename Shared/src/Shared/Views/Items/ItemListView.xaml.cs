using System.Collections.Generic;
using System.Linq;
using Shared.Controls.Pages;
using Shared.Ordering.Elements.Auxiliary;
using Shared.Ordering.Headers;
using Shared.ViewModels.Items;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.Views.Items
{
    /// <summary>
    /// The page of an item list; the derived views give it the view model of their kind of list.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ItemListView : MOBIContentPage
    {
        public ItemListView(Order order, ItemSetDisplay itemSetDisplay, List<ItemDetail> itemDetails)
        {
            InitializeComponent();
            lstItems.SizeChanged += (sender, e) =>
            {
                if (BindingContext is ItemListViewModel viewModel)
                    viewModel.ListHeight = lstItems.Height;
            };
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            if ((BindingContext as ItemListViewModel)?.SearchBoxFocused == true)
                searchEntry.Focus();
        }

        /// <summary>
        /// Brings the focused item's tile into sight.
        /// </summary>
        protected void OnItemFocused(object obj)
        {
            int index = lstItems.ItemsSource?.Cast<object>().ToList().IndexOf(obj) ?? -1;
            if (index >= 0)
                lstItems.LayoutManager.ScrollToRowIndex(index, ScrollToPosition.Start, true);
        }
    }
}
