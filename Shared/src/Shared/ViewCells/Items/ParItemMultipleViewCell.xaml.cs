/*
 * Code-behind for a list cell whose layout is defined in its paired XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.ViewCells.Items
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ParItemMultipleViewCell : ViewCell
    {
        public ParItemMultipleViewCell()
        {
            // Builds the cell's view tree from that XAML.
            InitializeComponent();
        }
    }
}
