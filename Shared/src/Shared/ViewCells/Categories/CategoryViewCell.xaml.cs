/*
 * Code-behind for a Xamarin.Forms list cell whose content is defined in compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.ViewCells.Categories
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CategoryViewCell : ViewCell
    {
        public CategoryViewCell()
        {
            // Builds the cell's view from its XAML.
            InitializeComponent();
        }
    }
}
