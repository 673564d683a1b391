/*
 * A Xamarin.Forms list cell whose layout is built entirely from its XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Shared.Data;

namespace Shared.ViewCells.AccountsReceivable {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ARInvoicePaymentViewCell : ViewCell {
        public ARInvoicePaymentViewCell() {
            // Loads the XAML layout; any named child elements are only set after this call.
            InitializeComponent();
        }
    }
}
