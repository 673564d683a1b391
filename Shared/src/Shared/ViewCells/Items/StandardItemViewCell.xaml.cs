using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.ViewCells.Items
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StandardItemViewCell : ViewCell
    {
        public StandardItemViewCell()
        {
            // Builds the XAML row around the standard tile; taps and swipes go to the item's commands.
            InitializeComponent();
        }
    }
}
