/*
 * Xamarin.Forms list cell whose layout comes from compiled XAML, loaded when constructed.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.ViewCells.Types
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TypeViewCell : ViewCell
    {
        public TypeViewCell()
        {
            // Builds the XAML-defined views; none exist before this call.
            InitializeComponent();
        }
	}
}
