/*
 * A Xamarin.Forms list cell whose layout comes from its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.ViewCells.Headers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ARViewCell : ViewCell
    {
        public ARViewCell()
        {
            // Builds the XAML-declared view tree into this cell.
            InitializeComponent();
        }
    }
}
