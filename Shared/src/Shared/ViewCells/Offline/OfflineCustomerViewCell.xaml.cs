/*
 * Code-behind for a Xamarin.Forms list cell whose layout is defined in XAML compiled at build
 * time.
 */
using Shared.Enums;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.ViewCells.Offline
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OfflineCustomerViewCell : ViewCell
    {

        public OfflineCustomerViewCell()
        {
            // Builds the cell's views from its XAML; without this call the cell has no content.
            InitializeComponent ();
        }
    }
}
