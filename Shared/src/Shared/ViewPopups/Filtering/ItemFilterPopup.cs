/*
 * Popup offering category, filter and sort choices. Each choice is a button, and every tap updates
 * the picked value and rebuilds all sections so the check marks follow.
 */
using System.Collections.Generic;
using System.Linq;
using Rg.Plugins.Popup.Pages;
using Shared.Controls.Buttons;
using Shared.Ordering.Auxiliary;
using Xamarin.Forms;

namespace Shared.ViewPopups.Filtering
{
    /// <summary>
    /// Lets the user pick one category, one filter and one sort of an item list; a tap on the picked
    /// one picks none. OKAY hands the three picks to the caller, which closes the popup; the back
    /// key closes it unchanged.
    /// </summary>
    public class ItemFilterPopup : PopupPage
    {
        /// <summary>
        /// Receives the category, filter and sort as they stand when OKAY is pressed. Each may be
        /// cleared: category to null, the strings to "".
        /// </summary>
        public delegate void OnFilterSelectedHandler(Category category, string selectedFilter, string selectedSort);

        private Category category;
        private string filter;
        private string sort;
        private List<Category> categories;
        private List<string> filters;
        private List<string> sorts;
        private StackLayout stackChoices;

        public ItemFilterPopup(List<Category> categories, Category category, List<string> filters, string filter, List<string> sorts, string sort, OnFilterSelectedHandler onSelected)
        {
            this.categories = categories;
            this.category = category;
            // A null list becomes empty, and an empty list makes addSection skip that section
            // entirely.
            this.filters = filters ?? new List<string>();
            this.filter = filter;
            this.sorts = sorts ?? new List<string>();
            this.sort = sort;

            BackgroundColor = Color.FromHex("#AA000000");

            stackChoices = new StackLayout { Spacing = 0 };
            NavigationButton btnOkay = new NavigationButton
            {
                Text = "OKAY",
                ImageIcon = ImageSource.FromResource("Shared.Resources.Images.circle_next.png", typeof(ItemFilterPopup).Assembly),
                ImagePadding = new Thickness(5),
                TextPadding = new Thickness(0, 0, 3, 0),
                HorizontalTextAlignment = TextAlignment.End,
                HeightRequest = 60,
                Command = new Command(() => onSelected?.Invoke(this.category, this.filter, this.sort))
            };
            btnOkay.SetDynamicResource(NavigationButton.BackColorProperty, "colorBackgroundDark");

            Content = new Frame
            {
                WidthRequest = 320,
                Padding = 1,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                Content = new StackLayout
                {
                    Spacing = 0,
                    BackgroundColor = Color.White,
                    Children = { new ScrollView { Content = stackChoices, HeightRequest = 380 }, btnOkay }
                }
            };
            Content.SetDynamicResource(BackgroundColorProperty, "colorBackgroundDark");

            showChoices();
        }

        private void showChoices()
        {
            // Rebuilt from scratch on every pick, so each button's isPicked state is always
            // current.
            stackChoices.Children.Clear();
            // Tapping the picked category clears it to null, and tapping another one picks it.
            addSection("CATEGORY", categories.Select(x => (x.Description, (object)x)), category, (value) => category = category == value ? null : (Category)value);
            // Filter and sort clear to "" rather than null.
            addSection("FILTER BY", filters.Select(x => (x, (object)x)), filter, (value) => filter = filter == (string)value ? "" : (string)value);
            addSection("SORT BY", sorts.Select(x => (x, (object)x)), sort, (value) => sort = sort == (string)value ? "" : (string)value);
        }

        /// <summary>
        /// Adds a title and one button per choice. The pick callback receives either the tapped
        /// value or, for the picked button, the current pick, so the toggle can compare them.
        /// </summary>
        private void addSection(string title, IEnumerable<(string Text, object Value)> choices, object picked, System.Action<object> pick)
        {
            if (!choices.Any())
                return;

            Label lblTitle = new Label { Text = title, FontAttributes = FontAttributes.Bold, HorizontalTextAlignment = TextAlignment.Center, Padding = new Thickness(0, 6) };
            lblTitle.SetDynamicResource(VisualElement.BackgroundColorProperty, "colorBackgroundLight");
            lblTitle.SetDynamicResource(Label.TextColorProperty, "fontDark");
            stackChoices.Children.Add(lblTitle);

            foreach (var choice in choices)
            {
                // Categories also match by ID, so a category passed in as a different object still
                // shows as picked.
                bool isPicked = Equals(choice.Value, picked) || choice.Value is Category c && picked is Category p && c.ID == p.ID;
                Button btnChoice = new Button
                {
                    Text = (isPicked ? "\u2713 " : "") + choice.Text,
                    FontAttributes = isPicked ? FontAttributes.Bold : FontAttributes.None,
                    BackgroundColor = Color.White,
                    TextColor = Color.Black,
                    Command = new Command(() =>
                    {
                        // For the picked button the current value itself is passed, so the
                        // equality test in the section's callback holds and clears the pick even
                        // when the match was only by ID.
                        pick(isPicked ? picked : choice.Value);
                        showChoices();
                    })
                };
                stackChoices.Children.Add(btnChoice);
            }
        }
    }
}
