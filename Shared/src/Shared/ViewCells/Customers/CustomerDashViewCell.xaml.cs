/*
 * Defines a Xamarin.Forms list cell whose content comes entirely from its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Forms9Patch;

namespace Shared.ViewCells.Customers
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class CustomerDashViewCell : ViewCell
    {

        public CustomerDashViewCell()
        {
            // Builds the XAML-declared views; without this call the cell shows nothing.
            InitializeComponent();

        }




    }
}
