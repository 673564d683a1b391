/*
 * Code-behind for a list cell whose layout comes from its paired XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.ViewCells.AccountsReceivable
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ARHeaderViewCell : ViewCell
    {
        public ARHeaderViewCell()
        {
            // Builds the cell's view tree from that XAML.
            InitializeComponent();
        }
    }
}
