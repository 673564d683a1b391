/*
 * Read-only popup listing rows under a title with a close button. It works for any kind of row,
 * because each row is drawn by the cell type the caller supplies.
 */
using System.Collections;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Shared.ViewPopups.Items
{
    /// <summary>
    /// One list of an item's information (its history or its prebooks) in the rows of the given
    /// cell, under a title; X or the back key closes it.
    /// </summary>
    public class ItemInformationPopup : PopupPage
    {
        /// <summary>
        /// The rows are used as the list's source as they are, and cellType is used to build the
        /// row template, so it must be a cell type that can display them.
        /// </summary>
        public ItemInformationPopup(string title, IEnumerable rows, System.Type cellType)
        {
            Label lblTitle = new Label { Text = title, FontAttributes = FontAttributes.Bold, Margin = new Thickness(10, 0, 0, 0), HorizontalOptions = LayoutOptions.FillAndExpand, VerticalTextAlignment = TextAlignment.Center };
            lblTitle.SetDynamicResource(Label.TextColorProperty, "fontDark");
            // Closes the popup without animation.
            Button btnClose = new Button { Text = "X", FontAttributes = FontAttributes.Bold, WidthRequest = 50, Command = new Command(async () => await PopupNavigation.PopAsync(false)) };
            btnClose.SetDynamicResource(BackgroundColorProperty, "colorBackgroundDark");
            btnClose.SetDynamicResource(Button.TextColorProperty, "colorBackgroundLight");

            Content = new StackLayout
            {
                Margin = new Thickness(20, 100),
                Spacing = 0,
                BackgroundColor = Color.White,
                Children =
                {
                    new StackLayout { Orientation = StackOrientation.Horizontal, HeightRequest = 40, Children = { lblTitle, btnClose } },
                    new BoxView { Color = Color.Orange, HeightRequest = 2 },
                    new ListView { HasUnevenRows = true, SeparatorVisibility = SeparatorVisibility.None, Margin = new Thickness(5, 0), ItemsSource = rows, ItemTemplate = new DataTemplate(cellType) }
                }
            };
        }
    }
}
