/*
 * Shows a header's instructions as a page with no navigation bar, binding it to a view model whose
 * completion callback is relayed to this page's OnDone.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.Views.Instructions
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InstructionView : Controls.Pages.MOBIContentPage
    {
        public Delegates.Delegates.OnDoneDelegate OnDone;

        public InstructionView()
        {
            InitializeComponent();

            NavigationPage.SetHasNavigationBar(this, false);
        }

        public InstructionView(Ordering.Headers.Base.Header header)
            : this()
        {
            // The parameterless constructor has already run InitializeComponent, so the bindings
            // exist before BindingContext is set.
            var pageModel = new ViewModels.Creation.InstructionViewModel(Navigation, header);
            BindingContext = pageModel;
            pageModel.OnDone = (obj) =>
            {
                // Forwards completion with null, dropping the view model's argument; OnDone may be
                // unset.
                OnDone?.Invoke(null);
            };
        }
    }
}
