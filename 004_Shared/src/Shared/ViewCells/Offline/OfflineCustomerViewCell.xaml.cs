using Shared.Enums;
using Shared.Extensions;
using Shared.Models;
using Shared.Services;
using Shared.Styles;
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
            InitializeComponent ();
        }
    }
}
