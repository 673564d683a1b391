/*
 * Shows an instruction list page with no navigation bar, backed by a view model built from the
 * page's Navigation, header, instruction and keep-alive flag. The view model's back and done
 * callbacks are relayed to this page's OnBack and OnDone.
 */
using Shared.Controls.Pages;
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Headers.Base;
using Shared.ViewModels.Instructions;
using Shared.Views.Instructions.Interfaces;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static Shared.Delegates.Delegates;

namespace Shared.Views.Instructions
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InstructionListView : MOBIContentPage, IInstructionView
    {
        public OnDoneDelegate OnDone { get; set; }
        public OnBackDelegate OnBack { get; set; }

        public ContentPage Page
        {
            get
            {
                return this;
            }
        }

        public InstructionListView(Header header, Instruction instruction, bool keepAliveOnDone)
        {
            InitializeComponent();

            NavigationPage.SetHasNavigationBar(this, false);

            InstructionListViewModel vm = new InstructionListViewModel(Navigation, header, instruction, keepAliveOnDone);
            BindingContext = vm;
            // The lambdas read OnBack and OnDone when invoked, so handlers set after construction
            // still apply, and unset handlers are skipped.
            vm.OnBack = () => OnBack?.Invoke();
            vm.OnDone = (obj) => OnDone?.Invoke(obj);
        }
    }
}
