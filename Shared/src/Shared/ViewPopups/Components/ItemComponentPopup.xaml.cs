/*
 * Shows a popup page for one Item, binding its XAML controls to a ComponentPopupViewModel built
 * from that item.
 */
using Rg.Plugins.Popup.Pages;
using Shared.Ordering.Elements;
using Shared.ViewModels.Components;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.ViewPopups.Components
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ItemComponentPopup : PopupPage
    {
        public ItemComponentPopup(Item item)
        {
            InitializeComponent();

            // Each popup gets its own view model built from the passed item.
            this.BindingContext = new ComponentPopupViewModel(item);
        }        
    }
}
