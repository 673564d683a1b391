/*
 * Code-behind for a header list cell, whose constructor builds the XAML layout compiled at build
 * time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.ViewCells.Totals
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TotalHeaderViewCell : ViewCell
    {
        public TotalHeaderViewCell()
        {
            InitializeComponent();
        }
    }
}
