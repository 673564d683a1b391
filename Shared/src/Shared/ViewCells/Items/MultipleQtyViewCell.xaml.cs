/*
 * Code-behind for a Xamarin.Forms cell whose layout is defined in XAML compiled at build time.
 */
using Shared.Controls;
using Shared.Controls.Frames;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.ViewCells.Items
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MultipleQtyViewCell : ViewCell
    {
        public MultipleQtyViewCell()
        {
            // Builds the XAML-declared content; without this call the cell renders empty.
            InitializeComponent();
        }
    }
}
