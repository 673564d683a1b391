using Shared.Controls.Buttons;
using Shared.Controls.Panels;
using Xamarin.Forms;

namespace Shared.Views.AccountsReceivable
{
    /// <summary>
    /// The elements ARMenuView.xaml.cs builds in code and keeps.
    /// </summary>
    public partial class ARMenuView
    {
        private Grid gridPage;
        private HeaderPanel ctlHeader;
        private ListView lstHeader;
        private NavigationButton btnBack;
    }
}
