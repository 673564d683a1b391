/*
 * Shows an instruction as a page without a navigation bar, binds it to a checkbox view model built
 * from the header and instruction, and forwards that view model's back and done callbacks to
 * handlers set on the page.
 */
using Shared.Controls.Pages;
using Shared.Delegates;
using Shared.ViewModels.Instructions;
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Headers.Base;
using Xamarin.Forms;

namespace Shared.Views.Instructions
{
    public partial class InstructionCheckBoxView : MOBIContentPage, Interfaces.IInstructionView
    {
        public Delegates.Delegates.OnDoneDelegate OnDone { get; set; } = null;
        public Delegates.Delegates.OnBackDelegate OnBack { get; set; } = null;
        public ContentPage Page { get { return this; } }

        public InstructionCheckBoxView(Header header, Instruction instruction, bool keepAliveOnDone)
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            InstructionCheckBoxViewModel viewModel = new InstructionCheckBoxViewModel(Navigation, header, instruction, keepAliveOnDone);
            BindingContext = viewModel;
            // The relays read OnBack and OnDone only when invoked, so handlers assigned after
            // construction still fire; if none is set, nothing happens.
            viewModel.OnBack = () =>
            {
                if (OnBack != null)
                {
                    OnBack();
                }
            };
            viewModel.OnDone = (obj) =>
            {
                if (OnDone != null)
                {
                    OnDone(obj);
                }
            };
        }
    }
}
