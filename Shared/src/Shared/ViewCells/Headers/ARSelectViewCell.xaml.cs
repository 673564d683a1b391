/*
 * A Xamarin.Forms view cell whose layout comes entirely from its compiled XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Shared.Controls.HeaderTiles;
using Shared.Controls.Images;

namespace Shared.ViewCells.Headers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ARSelectViewCell : ViewCell
    {
        public ARSelectViewCell()
        {
            // Builds the children declared in XAML; without this call the cell has no content.
            InitializeComponent();
        }
    }
}
