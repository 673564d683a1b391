/*
 * A Xamarin.Forms list cell whose layout comes entirely from its XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.ViewCells.Options
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OptionItemQtyViewCell : ViewCell
    {
        public OptionItemQtyViewCell()
        {
            // Builds the cell's view tree from the XAML.
            InitializeComponent();
        }
    }
}
