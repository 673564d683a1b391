/*
 * Code-behind for a compiled-XAML tile that positions its children absolutely.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.Controls.ItemTiles
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SquareTile : AbsoluteLayout
    {
	    public SquareTile()
	    {
		    // Builds the child views declared in the XAML markup.
		    InitializeComponent();
	    }
    }
}
