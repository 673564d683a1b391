/*
 * A grid-based button that runs its bound command with its binding context on tap, and on long
 * press opens a help popup for the item's help URL.
 */
using Rg.Plugins.Popup.Services;
using Shared.ViewCellModels.Dashboards;
using Shared.ViewPopups.Help;
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.Controls.Buttons
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class DashboardTypeButton : Grid
	{
		public static readonly BindableProperty CommandProperty =
			BindableProperty.Create("Command", typeof(ICommand),
			typeof(NavigationButton), default(ICommand), BindingMode.OneWay);

		public ICommand Command
		{
			get { return (ICommand)GetValue(CommandProperty); }
			set { SetValue(CommandProperty, value); }
		}

		public DashboardTypeButton()
		{
			InitializeComponent();
		}

		private void Button_Tapped(object sender, EventArgs e)
		{
			// Disabled buttons ignore taps; the binding context is the parameter for both the
			// check and the call.
			if (!IsEnabled) return;

			if (Command != null && Command.CanExecute(BindingContext))
			{
				Command.Execute(BindingContext);
			}
		}
		private void Long_Pressed(object sender, EventArgs e)
		{
			if (BindingContext == null) return;
			string url = (BindingContext as DashboardTypeViewCellModel).Item.HelpUrl;

			if (string.IsNullOrEmpty(url)) return;
			// Skips when any popup is already open, so repeated long presses do not stack help
			// popups; the push is not awaited.
			if (PopupNavigation.PopupStack.Count > 0) return;

			_ = PopupNavigation.PushAsync(new ButtonHelpPopup(url), true);
		}
	}
}
