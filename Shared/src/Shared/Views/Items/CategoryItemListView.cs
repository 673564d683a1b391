/*
 * Builds an item list page for one category: it creates a CategoryItemListViewModel from the
 * navigation, category, filter, order and item data, binds it as the page's data context, and then
 * forwards the view model's done, back and item-focus callbacks through this view. Because each
 * lambda reads this view's delegate field only when it fires, subscribers assigned after
 * construction still receive the events.
 */
using System.Collections.Generic;
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Elements.Auxiliary;
using Shared.Ordering.Headers;
using static Shared.Delegates.Delegates;
using Shared.ViewModels.Items;
using Shared.WebApi.Objects;

namespace Shared.Views.Items
{
    public class CategoryItemListView : ItemListView
    {
        #region Delegates

        /// <summary>
        /// Callers assign these after construction. The view model raises them through the relays
        /// set up in the constructor.
        /// </summary>
        public OnDoneDelegate OnDone;
        public OnBackDelegate OnBack;

        #endregion

        public CategoryItemListView(Order order, Category category, Filter filter,
                                    ItemSetDisplay itemSetDisplay, List<ItemDetail> itemDetails, bool showTotals = true, bool showSearch = true)
            : base(order, itemSetDisplay, itemDetails)
        {
            var viewModel = new CategoryItemListViewModel(Navigation, category, filter, order, itemSetDisplay, itemDetails, false)
            {
                ShowTotals = showTotals,
                ShowSearch = showSearch,
            };
            BindingContext = viewModel;

            // REMARK: Add a delegate of type 'OnDoneDelegate' to
            //         the CategoryItemListViewModel to relay internal events to subscribers of this view.
            viewModel.OnDone = new OnDoneDelegate((obj) =>
            {
                // When nothing has subscribed, the null-conditional call drops the event.
                OnDone?.Invoke(obj);
            });
            viewModel.OnBack = new OnBackDelegate(() =>
            {
                OnBack?.Invoke();
            });

            // REMARK: Subscribe to 'OnItemFocused' to relay the event.
            viewModel.OnItemFocused = new OnItemFocusedDelegate((obj) =>
            {
                OnItemFocused(obj);
            });
        }
    }
}
