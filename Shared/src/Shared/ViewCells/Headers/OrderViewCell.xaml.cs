/*
 * Code-behind for a list cell whose layout comes from XAML compiled at build time.
 */
using System.CodeDom.Compiler;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.ViewCells.Headers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OrderViewCell : ViewCell
    {
		public OrderViewCell()
		{
			// Builds the cell's content from its XAML.
			InitializeComponent();
		}
    }
}
