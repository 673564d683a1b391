/*
 * A Grid whose whole layout comes from its compiled XAML, with no code-behind logic.
 */
using Shared.Controls.ItemTiles;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.ViewCells.Items
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CarouselStandardItemViewCell : Grid
    {
        public CarouselStandardItemViewCell()
        {
            // Builds the XAML-defined children; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
