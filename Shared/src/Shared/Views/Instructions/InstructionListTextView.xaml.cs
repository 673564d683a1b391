/*
 * Shows an instruction as a text page whose view model gets the navigation, header, instruction
 * and keep-alive flag, and passes its back and done events on to whatever handlers the page's
 * caller assigns.
 */
using Shared.Delegates;
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Headers.Base;
using Shared.ViewCells.Instructions;
using Shared.ViewModels.Instructions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static Shared.Delegates.Delegates;

namespace Shared.Views.Instructions
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InstructionListTextView : Controls.Pages.MOBIContentPage, Interfaces.IInstructionView
    {
        public OnDoneDelegate OnDone { get; set; }
        public OnBackDelegate OnBack { get; set; }

        public InstructionListTextView(Header header, Instruction instruction, bool keepAliveOnDone)
        {
            InitializeComponent();

            // Hides the navigation bar, so leaving the page goes through the view model's back
            // callback.
            NavigationPage.SetHasNavigationBar(this, false);

            var viewModel = new InstructionListTextViewModel(Navigation, header, instruction, keepAliveOnDone);
            BindingContext = viewModel;

            // The lambdas read OnBack and OnDone when they fire, so handlers set after
            // construction still run, and an unset one is skipped.
            viewModel.OnBack = () =>
            {
                OnBack?.Invoke();
            };

            viewModel.OnDone = (obj) =>
            {
                OnDone?.Invoke(obj);
            };
        }

        /// <summary>
        /// Gives the interface access to this instance as a ContentPage.
        /// </summary>
        public ContentPage Page => this;
    }
}
