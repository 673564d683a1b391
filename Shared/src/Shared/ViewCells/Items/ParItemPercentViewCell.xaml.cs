/*
 * Code-behind for a list cell whose layout is defined in its paired XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.ViewCells.Items
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ParItemPercentViewCell : ViewCell
    {
        public ParItemPercentViewCell()
        {
            // Builds the cell's view tree from that XAML.
            InitializeComponent();
        }
    }
}
