/*
 * Code-behind for a header tile grid that only loads its compiled XAML layout.
 */
using System.ComponentModel;
using SQLite;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using Shared.Controls.Panels;
using Shared.Helpers;

namespace Shared.Controls.HeaderTiles
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class OrderTile : Grid, INotifyPropertyChanged
	{

		public OrderTile()
		{
			// Builds the XAML-declared children before anything can use them.
			InitializeComponent();
		}
	}
}
