using System.Collections.Generic;
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Elements.Auxiliary;
using Shared.Ordering.Headers;
using Xamarin.Forms;

namespace Shared.ViewModels.Items
{
    /// <summary>
    /// The item list of a step run when an order is opened: a category list headed by the step's
    /// description.
    /// </summary>
    public class StartupItemListViewModel : CategoryItemListViewModel
    {
        private Startup startup;

        public override string SecondaryHeaderDisplayString => string.IsNullOrEmpty(startup?.Description) ? base.SecondaryHeaderDisplayString : startup.Description;

        public StartupItemListViewModel(INavigation navigation, Startup startup, Category category, Filter filter,
            Order order, ItemSetDisplay itemSet, List<ItemDetail> itemDetails)
            : base(navigation, category, filter, order, itemSet, itemDetails)
        {
            this.startup = startup;
        }
    }
}
