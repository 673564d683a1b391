/*
 * Shows an instruction on a page without a navigation bar, backed by an InstructionTextViewModel
 * built from the page's Navigation, the header, the instruction and the keep-alive flag. The view
 * model's back and done callbacks are passed on to this page's OnBack and OnDone, and the text
 * entry gets focus shortly after the page appears.
 */
using Shared.Controls.Pages;
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Headers.Base;
using Shared.Delegates;
using Shared.ViewModels.Instructions;
using System.Threading.Tasks;
using Shared.Views.Instructions.Interfaces;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Shared.Controls.Panels;
using Shared.Controls.Buttons;

namespace Shared.Views.Instructions
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InstructionMemoView : ELRANEXContentPage, IInstructionView
    {
        public Shared.Delegates.Delegates.OnDoneDelegate OnDone { get; set; }
        public Shared.Delegates.Delegates.OnBackDelegate OnBack { get; set; }
        public ContentPage Page { get { return this; } }

        public InstructionMemoView(Header header, Instruction instruction, bool keepAliveOnDone)
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            var viewModel = new InstructionTextViewModel(Navigation, header, instruction, keepAliveOnDone);
            BindingContext = viewModel;
            // The relays read OnBack and OnDone only when called, so callers may assign them after
            // construction; if either is unset, the call does nothing.
            viewModel.OnBack = () =>
            {
                OnBack?.Invoke();
            };
            viewModel.OnDone = new Shared.Delegates.Delegates.OnDoneDelegate((obj) =>
            {
                OnDone?.Invoke(obj);
            });
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Focusing is posted to the main thread and delayed 250 ms, and OnAppearing does not
            // wait for it.
            Device.BeginInvokeOnMainThread(async () => { await Task.Delay(250); entry.Focus(); });
        }
    }
}
