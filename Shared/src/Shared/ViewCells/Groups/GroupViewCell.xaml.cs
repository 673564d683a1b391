/*
 * Code-behind for a Xamarin.Forms list cell whose layout comes from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.ViewCells.Groups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GroupViewCell : ViewCell
    {
        public GroupViewCell()
        {
            // Builds the XAML-declared view; without this call the cell stays empty.
            InitializeComponent();
        }
    }
}
