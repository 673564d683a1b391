using System.Collections.Generic;
using Rg.Plugins.Popup.Services;
using Shared.Ordering.Elements;
using Shared.Ordering.Elements.Auxiliary;
using Shared.ViewModels.Base;

namespace Shared.ViewModels.Components
{
    /// <summary>
    /// The components of an item's detail, shown in a popup that back closes.
    /// </summary>
    public class ComponentPopupViewModel : BaseViewModel
    {
        public List<Component> Components { get; }

        public ComponentPopupViewModel(Item item) : base(null)
        {
            Components = item.Details?.ComponentList ?? new List<Component>();
        }

        public override async void BackMethod()
        {
            await PopupNavigation.PopAsync(false);
        }
    }
}
