using System.Linq;
using Shared.ViewModels.Base;
using Shared.Views.Headers;
using Xamarin.Forms;

namespace Shared.ViewModels.Dashboards
{
    /// <summary>
    /// The first page once the app has started: on its first appearance the list of headers takes
    /// its place, so that list is where HOME leads.
    /// </summary>
    public class DashboardViewModel : BaseViewModel
    {
        public DashboardViewModel(INavigation navigation) : base(navigation)
        {
        }

        public override async void ViewAppearing(bool firstApperance)
        {
            base.ViewAppearing(firstApperance);
            if (!firstApperance)
                return;

            Page dashboard = navigation.NavigationStack.Last();
            await navigation.PushAsync(new HeaderView(), false);
            navigation.RemovePage(dashboard);
        }
    }
}
