/*
 * A Grid whose content is defined in its paired XAML markup.
 */
using Xamarin.Forms;
namespace Shared.ViewCells.Dashboards
{
    public partial class DashboardCarouselViewCell : Grid
    {
        public DashboardCarouselViewCell()
        {
            // Builds the XAML-declared children; without this call the grid stays empty.
            InitializeComponent();
        }
    }
}
