/*
 * A Xamarin.Forms view cell whose content is defined in XAML compiled at build time.
 */
using Forms9Patch;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.ViewCells.Instructions
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InstructionHtmlItemViewCell : ViewCell
	{
		public InstructionHtmlItemViewCell ()
		{
			// Builds the cell's views from its XAML; without this call the cell stays empty.
			InitializeComponent ();
		}
	}
}
