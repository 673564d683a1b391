// Stand-in for Rg.Plugins.Popup's navigation extensions: a page's Navigation pushes and pops popups too.
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Extensions
{
	public static class NavigationExtensions
	{
		public static Task PushPopupAsync(this INavigation navigation, PopupPage page, bool animate = true) => PopupNavigation.PushAsync(page, animate);

		public static Task PopPopupAsync(this INavigation navigation, bool animate = true) => PopupNavigation.PopAsync(animate);
	}
}
