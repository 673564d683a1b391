/*
 * Shows an instruction as a page with no navigation bar, backed by a view model that gets the
 * page's navigation and the header and instruction data. The page forwards the view model's back
 * and done callbacks to whichever OnBack and OnDone handlers callers assign to it, and focuses the
 * entry field when shown.
 */
using Shared.Controls.Pages;
using Shared.Delegates;
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Headers.Base;
using Shared.ViewModels.Instructions;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Shared.Views.Instructions
{
    public partial class InstructionTextView : MOBIContentPage, Interfaces.IInstructionView
    {
        public Shared.Delegates.Delegates.OnDoneDelegate OnDone { get; set; }
        public Shared.Delegates.Delegates.OnBackDelegate OnBack { get; set; }

        public ContentPage Page => this;

        public InstructionTextView(Header header, Instruction instruction, bool keepAliveOnDone)
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);

            InstructionTextViewModel viewModel = new InstructionTextViewModel(Navigation, header, instruction, keepAliveOnDone);
            this.BindingContext = viewModel;
            // The handler properties are read only when a callback fires, so handlers assigned
            // after construction still run; if none is set, nothing happens.
            viewModel.OnBack = new Shared.Delegates.Delegates.OnBackDelegate(() =>
            {
                OnBack?.Invoke();
            });
            viewModel.OnDone = new Shared.Delegates.Delegates.OnDoneDelegate((obj) =>
            {
                OnDone?.Invoke(obj);
            });
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Focus is queued on the main thread and runs after a 250 ms delay.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await Task.Delay(250);
                entry.Focus();
            });
        }
    }
}
