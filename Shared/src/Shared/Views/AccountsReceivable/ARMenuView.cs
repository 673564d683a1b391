using Shared.Controls.Buttons;
using Shared.Controls.Panels;
using Shared.Ordering.Headers;
using Shared.ViewCells.AccountsReceivable;
using Shared.ViewModels.AccountsReceivable;
using Xamarin.Forms;

namespace Shared.Views.AccountsReceivable
{
    /// <summary>
    /// The elements ARMenuView.xaml.cs builds in code and keeps, and the page's start: the AR menu
    /// of a document, its header fields one to a row.
    /// </summary>
    public partial class ARMenuView
    {
        private Grid gridPage;
        private HeaderPanel ctlHeader;
        private ListView lstHeader;
        private NavigationButton btnBack;

        public ARMenuView(AR ar)
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            BindingContext = new ARMenuViewModel(Navigation, ar);
        }

        private object LoadHeaderDetailTemplate()
        {
            return new ARHeaderViewCell();
        }
    }
}
