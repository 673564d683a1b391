/*
 * Code-behind for a Xamarin.Forms list cell defined in compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.ViewCells.Customers {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CustomerViewCell : ViewCell {
        public CustomerViewCell() {
            // Builds the cell's views from its XAML markup.
            InitializeComponent();
        }
    }
}
