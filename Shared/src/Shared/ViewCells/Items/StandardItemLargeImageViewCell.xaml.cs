using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.ViewCells.Items
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StandardItemLargeImageViewCell : ViewCell
    {
        public StandardItemLargeImageViewCell()
        {
            // Builds the XAML row around the tile with the large picture.
            InitializeComponent();
        }
    }
}
