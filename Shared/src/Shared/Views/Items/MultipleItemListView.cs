/*
 * Shows the item list for one item without an item set display, and turns its view model's back
 * and done events into cancelled and completed events for the caller. Handlers are read when an
 * event fires, and a missing handler drops the event.
 */
using System.Collections.Generic;
using Shared.Ordering.Elements;
using Shared.Ordering.Elements.Auxiliary;
using Shared.Ordering.Headers;
using static Shared.Delegates.Delegates;
using Shared.ViewModels.Items;

namespace Shared.Views.Items
{
    public class MultipleItemListView : ItemListView
    {
        #region Delegates

        public OnDoneDelegate OnCompleted;
        /// <summary>
        /// This uses the done delegate type so that the back event can pass the item to the caller.
        /// </summary>
        public OnDoneDelegate OnCancelled;

        #endregion

        public MultipleItemListView(Order order, Item item, List<ItemDetail> itemDetails)
            : base(order, null, itemDetails)
        {
            var viewModel = new MultipleItemListViewModel(Navigation, order, item, itemDetails);
            BindingContext = viewModel;
            viewModel.OnBack = new OnBackDelegate(() =>
            {
                OnCancelled?.Invoke(item);
            });
            viewModel.OnDone = new OnDoneDelegate((obj) =>
            {
                // The view model's argument is discarded, so completion always reports null.
                // Cancellation reports the item instead.
                OnCompleted?.Invoke(null);
            });
        }
    }
}
