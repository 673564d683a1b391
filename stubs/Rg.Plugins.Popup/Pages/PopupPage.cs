// Stand-in for Rg.Plugins.Popup's PopupPage: a content page that PopupNavigation shows above the current page.
using Rg.Plugins.Popup.Animations;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Pages
{
	public class PopupPage : ContentPage
	{
		public ScaleAnimation Animation { get; set; }

		// The back button is the plug-in's: a popup that does not handle it is popped (Forms' page would pop a modal page instead).
		protected override bool OnBackButtonPressed() => false;
	}
}
