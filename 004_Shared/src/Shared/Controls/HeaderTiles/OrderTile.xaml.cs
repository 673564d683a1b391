using System.ComponentModel;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using SQLite;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Shared.BusinessLogic;
using Xamarin.Essentials;
using Shared.Models;
using Shared.Controls.Panels;
using Shared.Helpers;

namespace Shared.Controls.HeaderTiles
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class OrderTile : Grid, INotifyPropertyChanged
	{

		public OrderTile()
		{
			InitializeComponent();
		}
	}
}
