/*
 * Xamarin.Forms list cell whose layout comes from its paired XAML, compiled ahead of time.
 */
using Shared.Controls.Images;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.ViewCells.Prebooks
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PrebookViewCell : ViewCell
    {
        public PrebookViewCell()
        {
            // Builds the XAML-defined content; without this call the cell shows nothing.
            InitializeComponent();
        }
    }
}
