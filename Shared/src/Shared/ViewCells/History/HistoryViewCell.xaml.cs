/*
 * A Xamarin.Forms list cell whose layout comes from its compiled XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.ViewCells.History {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HistoryViewCell : ViewCell {
        public HistoryViewCell() {
            // Builds the cell's XAML-defined controls; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
