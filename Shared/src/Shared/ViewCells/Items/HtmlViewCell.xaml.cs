using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.ViewCells.Items
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HtmlViewCell : ViewCell
    {
        public HtmlViewCell()
        {
            // Builds the XAML row around the tile that shows the item's HTML.
            InitializeComponent();
        }
    }
}
