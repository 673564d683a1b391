namespace Shared.Views.Instructions {
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    
    
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InstructionSignatureView : Shared.Controls.Pages.MOBIContentPage, Shared.Views.Instructions.Interfaces.IInstructionView {

        public Shared.Delegates.Delegates.OnDoneDelegate OnDone { get; set; }
        public Shared.Delegates.Delegates.OnBackDelegate OnBack { get; set; }

        public Xamarin.Forms.ContentPage Page => this;
        
        public InstructionSignatureView(
            Shared.Ordering.Headers.Base.Header header, 
            Shared.Ordering.Auxiliary.Instruction instruction,
            bool keepAliveOnDone) {
            this.InitializeComponent();

            // Remove shell navigation bar
            //
            NavigationPage.SetHasNavigationBar(this, false);

            // Create the view model instance and set the binding context
            //
            var viewModel = new Shared.ViewModels.Instructions.InstructionSignatureViewModel(Navigation, header, instruction, signatureView, keepAliveOnDone);
            this.BindingContext = viewModel;

            // Handle flow control events
            //
            viewModel.OnBack = () => OnBack?.Invoke();
            viewModel.OnDone = obj => OnDone?.Invoke(obj);
        }
    }
}
