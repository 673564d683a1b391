using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.ViewCells.Items
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StandardItemNoImageViewCell : ViewCell
    {
        public StandardItemNoImageViewCell()
        {
            // Builds the XAML row around the tile without a picture.
            InitializeComponent();
        }
    }
}
