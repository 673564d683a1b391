using Shared.ViewModels.Base;
using Xamarin.Forms;

namespace Shared.ViewModels.Development
{
    /// <summary>
    /// The developer's page of test inputs; it only leads back.
    /// </summary>
    public class DevelopmentViewModel : BaseViewModel
    {
        public DevelopmentViewModel(INavigation navigation) : base(navigation)
        {
        }
    }
}
