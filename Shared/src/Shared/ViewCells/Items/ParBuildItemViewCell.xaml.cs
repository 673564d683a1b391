/*
 * Code-behind for an XAML-defined Xamarin.Forms cell whose constructor only loads that markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.ViewCells.Items
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ParBuildItemViewCell : ViewCell
    {
        public ParBuildItemViewCell()
        {
            InitializeComponent();
        }
    }
}
