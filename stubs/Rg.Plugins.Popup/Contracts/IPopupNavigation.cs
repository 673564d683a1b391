// Stand-in for Rg.Plugins.Popup's IPopupNavigation: the popup stack as PopupNavigation.Instance offers it.
using System.Collections.Generic;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;

namespace Rg.Plugins.Popup.Contracts
{
	public interface IPopupNavigation
	{
		IReadOnlyList<PopupPage> PopupStack { get; }
		Task PushAsync(PopupPage page, bool animate = true);
		Task PopAsync(bool animate = true);
	}
}
