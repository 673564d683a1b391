/*
 * Builds a page with no navigation bar that shows an instruction through an
 * InstructionHtmlListViewModel, and passes that view model's back and done callbacks on to the
 * page's own OnBack and OnDone handlers.
 */
using Shared.Controls.Pages;
using static Shared.Delegates.Delegates;
using Shared.ViewModels.Instructions;
using Shared.Views.Instructions.Interfaces;
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Headers.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.Views.Instructions
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InstructionHtmlListView : MOBIContentPage, IInstructionView
    {
        public OnDoneDelegate OnDone { get; set; }
        public OnBackDelegate OnBack { get; set; }

        public ContentPage Page => this;

        public InstructionHtmlListView(Header header, Instruction instruction, bool keepAliveOnDone)
        {
            InitializeComponent();

            NavigationPage.SetHasNavigationBar(this, false);

            var viewModel = new InstructionHtmlListViewModel(Navigation, header, instruction, keepAliveOnDone);

            BindingContext = viewModel;

            // The lambdas read OnBack and OnDone only when the view model calls them, so handlers
            // assigned after construction still take effect; an unset handler makes the call do
            // nothing.
            viewModel.OnBack = () =>
            {
                OnBack?.Invoke();
            };

            viewModel.OnDone = obj =>
            {
                OnDone?.Invoke(obj);
            };
        }
    }
}
