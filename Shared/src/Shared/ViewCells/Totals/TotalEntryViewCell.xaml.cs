/*
 * Code-behind for a list cell whose views come from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.ViewCells.Totals
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TotalEntryViewCell : ViewCell
	{
		public TotalEntryViewCell ()
		{
			// Builds the XAML-declared views before anything uses them.
			InitializeComponent ();
		}
	}
}
