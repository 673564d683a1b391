/*
 * Shows an instruction's PDF page: binds a view model built from the header, instruction and page
 * grid, and relays its back and done callbacks to this page's handlers. On devices reporting an
 * SDK below 21, the PDF viewer is removed from the grid first.
 */
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Headers.Base;
using static Shared.Delegates.Delegates;
using Shared.Views.Instructions.Interfaces;
using Shared.Controls.Pages;
using Xamarin.Essentials;
using Xamarin.Forms;
using Shared.ServiceInterfaces;
using Shared.ViewModels.Instructions;

namespace Shared.Views.Instructions
{
    public partial class InstructionPDFView : MOBIContentPage, IInstructionView
    {
        public OnDoneDelegate OnDone { get; set; }
        public OnBackDelegate OnBack { get; set; }

        public ContentPage Page
        {
            get { return this; }
        }

        public InstructionPDFView(Header header, Instruction instruction, bool keepAliveOnDone)
        {
            InitializeComponent();

            NavigationPage.SetHasNavigationBar(this, false);


            if (DependencyService.Get<IDevice>().SDK < 21)
            {
                gridView.Children.Remove(pdfViewerControl);
            }

            var viewModel = new InstructionPDFViewModel(Navigation, header, instruction, gridView, keepAliveOnDone);

            BindingContext = viewModel;

            // These handlers read OnBack and OnDone when they fire, so handlers assigned after
            // construction still run; if none is set, nothing happens.
            viewModel.OnBack = delegate
            {
                OnBack?.Invoke();
            };

            viewModel.OnDone = delegate (object obj)
            {
                OnDone?.Invoke(obj);
            };
        }
    }
}
