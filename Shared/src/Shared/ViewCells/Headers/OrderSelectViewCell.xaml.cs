/*
 * Code-behind for a ViewCell whose layout is declared in its paired XAML and compiled at build
 * time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Shared.Controls.Buttons;

namespace Shared.ViewCells.Headers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OrderSelectViewCell : ViewCell
    {
        public OrderSelectViewCell()
        {
            // Builds the XAML-declared views; named elements stay null until this call runs.
            InitializeComponent();
        }
    }
}
