/*
 * Code-behind for an AbsoluteLayout tile whose children come from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.Controls.ItemTiles
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class StandardTileLargeImage : AbsoluteLayout
	{
		public StandardTileLargeImage ()
		{
			// Builds the XAML-declared children; skipping this leaves the layout empty.
			InitializeComponent ();
		}
	}
}
