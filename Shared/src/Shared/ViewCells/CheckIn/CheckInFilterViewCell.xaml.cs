/*
 * Code-behind for a Xamarin.Forms list cell whose content is declared in compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.ViewCells.CheckIn
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CheckInFilterViewCell : ViewCell
    {
        public CheckInFilterViewCell()
        {
            // Builds the XAML-declared views, which must happen before they are used.
            InitializeComponent();           
        }
    }
}
