/*
 * Page that shows one instruction message: it builds a view model from the header, instruction and
 * keep-alive flag, binds to it, and passes the view model's back and done callbacks on to its own
 * OnBack and OnDone.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Shared.Behaviors;
using Shared.Delegates;
using static Shared.Delegates.Delegates;
using Shared.Ordering.Headers.Base;
using Shared.Controls.Panels;
using Shared.Controls.Pages;
using Shared.Ordering.Auxiliary;
using Shared.TemplateSelectors.Headers;
using Shared.ViewModels.Base;
using Shared.Views.Instructions.Interfaces;
using Shared.Controls.Buttons;
using Shared.ViewModels.Instructions;

namespace Shared.Views.Instructions
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class InstructionMessageView : MOBIContentPage, IInstructionView
	{
		public OnDoneDelegate OnDone { get; set; }
		public OnBackDelegate OnBack { get; set; }

		public ContentPage Page => this;

		public InstructionMessageView(Header header, Instruction instruction, bool keepAliveOnDone)
		{
			InitializeComponent();
			NavigationPage.SetHasNavigationBar(this, false);

			var viewModel = new InstructionMessageViewModel(Navigation, header, instruction, keepAliveOnDone);
			BindingContext = viewModel;
			// The lambdas read OnBack and OnDone when invoked, so handlers assigned after
			// construction still fire; unset handlers are skipped.
			viewModel.OnBack = () => { OnBack?.Invoke(); };
			viewModel.OnDone = (obj) => { OnDone?.Invoke(obj); };
		}
	}
}
