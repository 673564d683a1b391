using System.Collections.Generic;
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Elements.Auxiliary;
using Shared.Ordering.Headers;
using static Shared.Delegates.Delegates;
using Shared.ViewModels.Items;
using Shared.WebApi.Objects;

namespace Shared.Views.Items
{
    /// <summary>
    /// This view exposes no back event. Only done and focus events are relayed to its caller.
    /// </summary>
    public class StartupItemListView : ItemListView
    {
        #region Delegates

        public OnDoneDelegate OnDone;

        #endregion

        public StartupItemListView(Ordering.Auxiliary.Startup startup, Category category, Filter filter, Order order, ItemSetDisplay itemSetDisplay, List<ItemDetail> itemDetails)
            : base(order, itemSetDisplay, itemDetails)
        {
            var viewModel = new StartupItemListViewModel(Navigation, startup, category, filter, order, itemSetDisplay, itemDetails);
            BindingContext = viewModel;

            // REMARK: Add a delegate of type 'OnDoneDelegate' to
            //         the StartupItemListViewModel to relay internal events to subscribers of this view.
            viewModel.OnDone = new OnDoneDelegate((obj) =>
            {
                // This is read at event time, so subscribers may attach after construction. A
                // missing subscriber is tolerated.
                OnDone?.Invoke(obj);
            });

            // REMARK: Subscribe to 'OnItemFocused' to relay the event.
            viewModel.OnItemFocused = new OnItemFocusedDelegate((obj) =>
            {
                OnItemFocused(obj);
            });
        }
    }
}
