/*
 * List view cell whose content and layout come from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.ViewCells.Items
{

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ParItemViewCell : ViewCell
	{
		public ParItemViewCell ()
		{
			// Builds the cell's views from that markup.
			InitializeComponent ();
		}
	}
}
