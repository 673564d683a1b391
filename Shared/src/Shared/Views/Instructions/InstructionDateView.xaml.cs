/*
 * Shows a date instruction step as its own page: the constructor builds and binds a view model
 * from the header and instruction, then forwards the view model's back and done callbacks to the
 * handlers set on this view.
 */
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Headers.Base;
using Shared.ViewModels.Instructions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static Shared.Delegates.Delegates;
using Shared.Views.Instructions.Interfaces;

#pragma warning disable RECS0108, RECS0122, RECS0135

namespace Shared.Views.Instructions
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InstructionDateView : IInstructionView
    {
        #region Delegates
        public OnDoneDelegate OnDone { get; set; }
        public OnBackDelegate OnBack { get; set; }
        #endregion

        #region Interface Implementation
    
        public ContentPage Page => 
            this;
        #endregion

        #region Custom Constructors

        public InstructionDateView(Header header, Instruction instruction, bool keepAliveOnDone)
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);

            var vm = new InstructionDateViewModel(Navigation, header, instruction, keepAliveOnDone);
            BindingContext = vm;
            // The lambdas read OnBack and OnDone only when they are called, so handlers assigned
            // after construction still get events, and handlers left unset are skipped.
            vm.OnBack = () => OnBack?.Invoke();
            vm.OnDone = (obj) => OnDone?.Invoke(obj);
        }
        #endregion
    }
}
