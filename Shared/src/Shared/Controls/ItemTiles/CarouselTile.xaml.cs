/*
 * Code-behind for an AbsoluteLayout tile whose XAML is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.Controls.ItemTiles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CarouselTile : AbsoluteLayout
    {
        public CarouselTile()
        {
            // Builds the children declared in the XAML; none exist before this call.
            InitializeComponent();
        }
    }
}
