// Stand-in for Rg.Plugins.Popup's PopupNavigation: a stack of popup pages shown above the current page.
// A pushed page joins the application (its Parent, so resources and parent walks reach the App) and appears; a popped one disappears.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Services
{
	public sealed class PopupNavigation : IPopupNavigation
	{
		static readonly List<PopupPage> stack = new List<PopupPage>();

		PopupNavigation()
		{
		}

		public static IPopupNavigation Instance { get; } = new PopupNavigation();

		public static IReadOnlyList<PopupPage> PopupStack => stack;

		public static Task PushAsync(PopupPage page, bool animate = true)
		{
			page.Parent = Application.Current;
			stack.Add(page);
			page.SendAppearing();
			return Task.CompletedTask;
		}

		public static Task PopAsync(bool animate = true)
		{
			if (stack.Count == 0)
				return Task.FromException(new InvalidOperationException("No popup page to pop."));
			var page = stack[stack.Count - 1];
			stack.RemoveAt(stack.Count - 1);
			page.SendDisappearing();
			page.Parent = null;
			return Task.CompletedTask;
		}

		IReadOnlyList<PopupPage> IPopupNavigation.PopupStack => PopupStack;

		Task IPopupNavigation.PushAsync(PopupPage page, bool animate) => PushAsync(page, animate);

		Task IPopupNavigation.PopAsync(bool animate) => PopAsync(animate);
	}
}
