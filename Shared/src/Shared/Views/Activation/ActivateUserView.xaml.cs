/*
 * Shows the user-activation screen without a navigation bar and binds it to a view model built
 * from the activating settings, the prompt and this page's Navigation. It also moves keyboard
 * focus to the entry field shortly after the page appears.
 */
using System;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Shared.Setup;
using Shared.Legacy.Objects;
using Shared.ViewModels.Activation;
using Shared.Controls.Pages;

namespace Shared.Views.Activation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ActivateUserView : MOBIContentPage
    {
        public ActivateUserView(Settings activatingsettings, ActivatePrompt prompt)
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            this.BindingContext = new ActivationUserViewModel(activatingsettings, prompt, Navigation);
        }
        
        protected override void OnAppearing()
        {
            base.OnAppearing();

            Device.BeginInvokeOnMainThread(async () => {
                // Focus is requested 250 ms after OnAppearing, on the main thread, rather than
                // inside OnAppearing itself.
                await Task.Delay(250);
                this.entry.Focus();
            });
        }
    }
}
