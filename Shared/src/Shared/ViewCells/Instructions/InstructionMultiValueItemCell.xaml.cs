/*
 * Code-behind for a Xamarin.Forms cell whose layout is declared in XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.ViewCells.Instructions
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InstructionMultiValueItemCell : ViewCell
    {
        public InstructionMultiValueItemCell()
        {
            // Builds the XAML-declared content; named XAML elements stay unset until this call
            // runs.
            InitializeComponent();
        }
    }
}
