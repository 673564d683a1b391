/*
 * A list cell whose content comes entirely from its compiled XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Shared.Controls.Images;

namespace Shared.ViewCells.Components
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ComponentViewCell : ViewCell
    {
        public ComponentViewCell()
        {
            // Builds the XAML-declared children; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
