using Rg.Plugins.Popup.Pages;
using Xamarin.Forms.Xaml;

namespace Shared.ViewPopups.Sorting
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OrderSortPopup : PopupPage
    {
        public OrderSortPopup()
        {
            // Builds the XAML popup; its choices bind to the BindingContext its opener gives it.
            InitializeComponent();
        }
    }
}
