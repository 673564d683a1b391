/*
 * Shows an instruction's customers in a list grouped by each item's GroupOrderText, with the
 * navigation bar hidden. A view model built from the header, instruction and keep-alive flag
 * becomes the binding context, and its back and done callbacks are passed on to the page's own
 * delegates.
 */
using Shared.Views.Instructions.Interfaces;
using static Shared.Delegates.Delegates;
using Shared.ViewModels.Instructions;
using Shared.Ordering.Headers.Base;
using Shared.Ordering.Auxiliary;
using Syncfusion.ListView.XForms;

namespace Shared.Views.Instructions
{
    [Xamarin.Forms.Xaml.XamlCompilation(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class InstructionCustomerView : Controls.Pages.MOBIContentPage, IInstructionView
    {
        public OnDoneDelegate OnDone { get; set; }
        public OnBackDelegate OnBack { get; set; }
        public Xamarin.Forms.ContentPage Page { get { return this; } }

        public InstructionCustomerView(Header header, Instruction instruction, bool keepAliveOnDone)
        {
            InitializeComponent();
            Xamarin.Forms.NavigationPage.SetHasNavigationBar(this, false);

            lstCustomers.DataSource.GroupDescriptors.Add(new Syncfusion.DataSource.GroupDescriptor()
            {
                PropertyName = "GroupOrderText",
                KeySelector = (obj1) =>
                {
                    // Every list item must be a CustomerMetaViewCellModel; any other type casts to
                    // null and the property read throws.
                    return ((obj1 as CustomerMetaViewCellModel).GroupOrderText);
                }
            });


            InstructionCustomerViewModel viewModel = new InstructionCustomerViewModel(Navigation, header, instruction, keepAliveOnDone);
            BindingContext = viewModel;

            // The page's delegates are read when the view model fires, so they can be set after
            // construction; if unset, nothing happens.
            viewModel.OnBack = () => {
                OnBack?.Invoke();
            };

            viewModel.OnDone = (obj) => {
                OnDone?.Invoke(obj);
            };
        }
    }
}
