/*
 * Draws a page's header row: two bound text lines on the left and, in three auto-width columns to
 * their right, the app version, a MENU button and a HELP button, each shown by its own bool
 * property. The visibility and text bindings use the panel itself as source, so they follow the
 * panel's properties rather than the page's BindingContext. MENU builds a popup list from
 * MenuOptions on each open and keeps it in menu until closeMenu pops it; a tapped option first
 * closes the popup and then goes to SlideoutCommand. HELP pushes the help page for the current
 * ScreenTag.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Shared.Legacy.Objects;
using Xamarin.Forms;

namespace Shared.Controls.Panels
{
    /// <summary>
    /// A page's header: its top and bottom line, the app's version when VersionEnabled, and with
    /// SettingsEnabled a MENU button that opens the page's menu (MenuOptions under HamburgerHeader).
    /// Picking an option closes the menu and runs SlideoutCommand with the picked
    /// HamburgerMenuItem; an item without text is a gap between groups. With HelpEnabled a HELP
    /// button opens the help page of the screen named by ScreenTag.
    /// </summary>
    public class HeaderPanel : Grid
    {
        public static readonly BindableProperty TopLineProperty =
            BindableProperty.Create("TopLine", typeof(string), typeof(HeaderPanel), "");

        public static readonly BindableProperty BottomLineProperty =
            BindableProperty.Create("BottomLine", typeof(string), typeof(HeaderPanel), "");

        /// <summary>
        /// Only the popup's title uses this text; the MENU button's own caption is fixed.
        /// </summary>
        public static readonly BindableProperty HamburgerHeaderProperty =
            BindableProperty.Create("HamburgerHeader", typeof(string), typeof(HeaderPanel), "MENU");

        /// <summary>
        /// Read once per opening of the menu; a null value gives an empty menu.
        /// </summary>
        public static readonly BindableProperty MenuOptionsProperty =
            BindableProperty.Create("MenuOptions", typeof(IEnumerable<HamburgerMenuItem>), typeof(HeaderPanel), null);

        public static readonly BindableProperty SlideoutCommandProperty =
            BindableProperty.Create("SlideoutCommand", typeof(ICommand), typeof(HeaderPanel), null);

        public static readonly BindableProperty SettingsEnabledProperty =
            BindableProperty.Create("SettingsEnabled", typeof(bool), typeof(HeaderPanel), false);

        public static readonly BindableProperty VersionEnabledProperty =
            BindableProperty.Create("VersionEnabled", typeof(bool), typeof(HeaderPanel), false);

        public static readonly BindableProperty HelpEnabledProperty =
            BindableProperty.Create("HelpEnabled", typeof(bool), typeof(HeaderPanel), false);

        /// <summary>
        /// Read when HELP is clicked, so a later change takes effect on the next click.
        /// </summary>
        public static readonly BindableProperty ScreenTagProperty =
            BindableProperty.Create("ScreenTag", typeof(string), typeof(HeaderPanel), "");

        /// <summary>
        /// The popup currently shown by openMenu, or null once closeMenu has run; it lets openMenu
        /// refuse a second copy and lets closeMenu pop only a popup of its own.
        /// </summary>
        private PopupPage menu;

        public string TopLine
        {
            get { return (string)GetValue(TopLineProperty); }
            set { SetValue(TopLineProperty, value); }
        }

        public string BottomLine
        {
            get { return (string)GetValue(BottomLineProperty); }
            set { SetValue(BottomLineProperty, value); }
        }

        public string HamburgerHeader
        {
            get { return (string)GetValue(HamburgerHeaderProperty); }
            set { SetValue(HamburgerHeaderProperty, value); }
        }

        public IEnumerable<HamburgerMenuItem> MenuOptions
        {
            get { return (IEnumerable<HamburgerMenuItem>)GetValue(MenuOptionsProperty); }
            set { SetValue(MenuOptionsProperty, value); }
        }

        public ICommand SlideoutCommand
        {
            get { return (ICommand)GetValue(SlideoutCommandProperty); }
            set { SetValue(SlideoutCommandProperty, value); }
        }

        public bool SettingsEnabled
        {
            get { return (bool)GetValue(SettingsEnabledProperty); }
            set { SetValue(SettingsEnabledProperty, value); }
        }

        public bool VersionEnabled
        {
            get { return (bool)GetValue(VersionEnabledProperty); }
            set { SetValue(VersionEnabledProperty, value); }
        }

        public bool HelpEnabled
        {
            get { return (bool)GetValue(HelpEnabledProperty); }
            set { SetValue(HelpEnabledProperty, value); }
        }

        public string ScreenTag
        {
            get { return (string)GetValue(ScreenTagProperty); }
            set { SetValue(ScreenTagProperty, value); }
        }

        public HeaderPanel()
        {
            SetDynamicResource(BackgroundColorProperty, "colorBackgroundDark");
            Padding = new Thickness(6, 0, 0, 0);
            ColumnSpacing = 0;
            // Column 0 takes the remaining width for the text lines; columns 1 to 3 size to the
            // version label, MENU and HELP in that order, matching the column numbers used below.
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

            var lines = new StackLayout { Spacing = 0, VerticalOptions = LayoutOptions.Center };
            lines.Children.Add(createLine("TopLine", 16, FontAttributes.Bold));
            lines.Children.Add(createLine("BottomLine", 12, FontAttributes.None));
            Children.Add(lines, 0, 0);

            // An empty path leaves the label unbound, so the version text set next is not replaced
            // by a binding.
            var version = createLine("", 10, FontAttributes.None);
            version.Text = "v" + Xamarin.Essentials.AppInfo.VersionString;
            version.Margin = new Thickness(0, 0, 6, 0);
            version.SetBinding(IsVisibleProperty, new Binding("VersionEnabled", source: this));
            Children.Add(version, 1, 0);

            var menuButton = new Button { Text = "MENU", FontAttributes = FontAttributes.Bold, BackgroundColor = Color.Transparent };
            menuButton.SetDynamicResource(Button.TextColorProperty, "fontLight");
            menuButton.SetBinding(IsVisibleProperty, new Binding("SettingsEnabled", source: this));
            menuButton.Clicked += (sender, e) => openMenu();
            Children.Add(menuButton, 2, 0);

            var helpButton = new Button { Text = "HELP", FontAttributes = FontAttributes.Bold, BackgroundColor = Color.Transparent };
            helpButton.SetDynamicResource(Button.TextColorProperty, "fontLight");
            helpButton.SetBinding(IsVisibleProperty, new Binding("HelpEnabled", source: this));
            // Pushed without animation through the panel's Navigation.
            helpButton.Clicked += async (sender, e) => await Navigation.PushAsync(new Shared.Views.Help.PageHelpView(ScreenTag), false);
            Children.Add(helpButton, 3, 0);
        }

        private Label createLine(string path, double fontSize, FontAttributes fontAttributes)
        {
            var line = new Label { FontSize = fontSize, FontAttributes = fontAttributes, VerticalTextAlignment = TextAlignment.Center };
            line.SetDynamicResource(Label.TextColorProperty, "fontLight");
            // With an empty path the label keeps whatever text the caller sets; otherwise its text
            // follows the named property of this panel.
            if (path != "")
                line.SetBinding(Label.TextProperty, new Binding(path, source: this));
            return line;
        }

        private async void openMenu()
        {
            // A popup from an earlier tap that is still on the popup stack means the menu is
            // already open, so nothing more is built.
            if (menu != null && PopupNavigation.PopupStack.Contains(menu))
                return;

            var options = new ListView
            {
                ItemsSource = (MenuOptions ?? Enumerable.Empty<HamburgerMenuItem>()).Where(x => x.Visible).ToList(),
                HasUnevenRows = true,
                BackgroundColor = Color.White,
                ItemTemplate = new DataTemplate(() =>
                {
                    var cell = new TextCell();
                    cell.SetBinding(TextCell.TextProperty, "Text");
                    cell.SetBinding(Cell.IsEnabledProperty, "Enabled");
                    return cell;
                })
            };
            options.ItemTapped += async (sender, e) =>
            {
                var item = (HamburgerMenuItem)e.Item;
                // A gap (empty text) or a disabled item is ignored and leaves the menu open.
                if (string.IsNullOrEmpty(item.Text) || !item.Enabled)
                    return;

                // The popup is popped before the command runs, so whatever the command shows comes
                // after the menu is gone.
                await closeMenu();
                // The picked item is both the CanExecute and the Execute parameter; with no
                // command the tap only closes the menu.
                if (SlideoutCommand != null && SlideoutCommand.CanExecute(item))
                    SlideoutCommand.Execute(item);
            };

            // The title is read from HamburgerHeader when the menu opens, "MENU" by default.
            var title = new Label { Text = HamburgerHeader, FontAttributes = FontAttributes.Bold, FontSize = 16, Margin = new Thickness(6) };
            title.SetDynamicResource(Label.TextColorProperty, "fontLight");
            var close = new Button { Text = "CLOSE" };
            close.Clicked += async (sender, e) => await closeMenu();

            var panel = new StackLayout { Spacing = 0, Children = { title, options, close } };
            panel.SetDynamicResource(BackgroundColorProperty, "colorBackgroundDark");
            // Stored before the push so the check at the top of this method and closeMenu can
            // recognise this popup.
            menu = new PopupPage { Content = panel };
            await PopupNavigation.PushAsync(menu, false);
        }

        private async System.Threading.Tasks.Task closeMenu()
        {
            // Whether this popup is on the stack is taken before menu is cleared; clearing it
            // means the next openMenu always builds a fresh popup, and a repeated call pops
            // nothing.
            bool open = menu != null && PopupNavigation.PopupStack.Contains(menu);
            menu = null;
            if (open)
                await PopupNavigation.PopAsync(false);
        }
    }
}
