/*
 * Shows one instruction as a full page with no navigation bar, passing the header and instruction
 * to a view model and forwarding that view model's back and done callbacks to the delegates the
 * caller assigns.
 */
using Shared.Controls.Pages;
using Shared.Controls.Panels;
using static Shared.Delegates.Delegates;
using Shared.ViewModels.Instructions;
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Headers.Base;
using Shared.Views.Instructions.Interfaces;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace Shared.Views.Instructions
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class InstructionMultiValueView : MOBIContentPage, IInstructionView
	{
		
		public OnDoneDelegate OnDone { get; set; }
		public OnBackDelegate OnBack { get; set; }
		public ContentPage Page => this;

        public InstructionMultiValueView(Header header, Instruction instruction, bool keepAliveOnDone)
		{
			InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);

            // keepAliveOnDone is passed through unchanged, so the view model alone decides what it
            // affects.
            InstructionMultiValueViewModel viewModel = new InstructionMultiValueViewModel(Navigation, header, instruction, keepAliveOnDone);

			BindingContext = viewModel;

            // The property is read when the event fires, so a delegate set after construction
            // still receives it, and an unset one drops it.
            viewModel.OnBack = () => {
                OnBack?.Invoke();
            };

            viewModel.OnDone = (obj) => {
                OnDone?.Invoke(obj);
            };
        }
	}
}
