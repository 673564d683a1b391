/*
 * Xamarin.Forms list cell whose layout comes from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.ViewCells.Sending
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SendOrderViewCell : ViewCell
	{
		public SendOrderViewCell ()
		{
			// Loads the XAML-declared views into this cell.
			InitializeComponent ();
		}
	}
}
