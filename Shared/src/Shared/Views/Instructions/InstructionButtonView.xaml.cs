/*
 * Shows one instruction as a Xamarin.Forms page with no navigation bar, bound to a view model
 * built from this page's navigation, the header, the instruction and the keepAliveOnDone flag. The
 * view model's back and done callbacks are forwarded to this page's own OnBack and OnDone
 * properties, which callers assign.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Shared.Controls.Buttons;
using Shared.Controls.Pages;
using Shared.Controls.Panels;
using Shared.Delegates;
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Headers.Base;
using Shared.ViewModels.Instructions;
using Shared.Views.Instructions.Interfaces;

namespace Shared.Views.Instructions
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InstructionButtonView : MOBIContentPage, IInstructionView
    {
        public Shared.Delegates.Delegates.OnDoneDelegate OnDone { get; set; }

        public Shared.Delegates.Delegates.OnBackDelegate OnBack { get; set; }

        /// <summary>
        /// Returns this same instance, since the view is itself the page.
        /// </summary>
        public ContentPage Page
        {
            get { return this; }
        }

        public InstructionButtonView(Header header, Instruction instruction, bool keepAliveOnDone)
        {
            InitializeComponent();

            NavigationPage.SetHasNavigationBar(this, false);

            InstructionButtonViewModel viewModel = new InstructionButtonViewModel(this.Navigation, header, instruction, keepAliveOnDone);
            this.BindingContext = viewModel;
            // The delegate reads OnBack when it is called, so a handler set after construction
            // still gets the event; if none is set, the event is dropped.
            viewModel.OnBack = delegate()
            {
                OnBack?.Invoke();
            };

            // Passes the view model's result object through unchanged.
            viewModel.OnDone = delegate(object obj)
            {
                OnDone?.Invoke(obj);
            };
        }
    }
}
