/*
 * Popup for editing one order line from an item tile. Keypad digits build up a quantity that is
 * applied only on accept; unit buttons, option choices and the favorite button act on the tile at
 * once. After every action show() redraws the quantity, the units, the options and the favorite
 * text from the tile's current state.
 */
using System.Collections.Generic;
using System.Linq;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Shared.Controls.Buttons;
using Shared.Controls.Keyboards;
using Shared.Ordering.Elements.Auxiliary;
using Shared.ViewCellModels.Items;
using Shared.ViewCells.Options;
using Xamarin.Forms;

namespace Shared.ViewPopups.Items
{
    /// <summary>
    /// An item of an order opened from its tile. The keypad types a quantity that its okay key puts
    /// on the order; the unit buttons move the line to another allowed unit; a tapped option takes
    /// one of its choices; FAVORITE marks the item for the order's customer, or no longer. The
    /// keypad's dismiss key and the back key close it.
    /// </summary>
    public class ItemDetailPopup : PopupPage
    {
        /// <summary>
        /// A row of the option list, as the option cells show it.
        /// </summary>
        public class OptionRow
        {
            /// <summary>
            /// Option cells bind to these properties. Each row reads straight from its Option, so
            /// the rows are rebuilt after every change.
            /// </summary>
            public Option Option { get; set; }
            public string Description => Option.Key;
            public string Value => Option.Value;
            /// <summary>
            /// Flags a required option that still has no value.
            /// </summary>
            public bool AlertVisible => Option.Required && string.IsNullOrEmpty(Option.Value);
            public ImageSource Icon => ImageSource.FromResource("Shared.Resources.Images.circle_next.png", typeof(OptionRow).Assembly);
            public Color BackgroundColor => Color.White;
        }

        private ItemViewCellModel tile;
        /// <summary>
        /// Digits typed on the keypad since the popup opened. While this is empty, the tile's
        /// current quantity is displayed.
        /// </summary>
        private string typed = "";
        private Label lblQuantity;
        private Grid gridUnits;
        private ListView lstOptions;
        private Button btnFavorite;

        public ItemDetailPopup(ItemViewCellModel tile)
        {
            this.tile = tile;

            BackgroundColor = Color.FromHex("#AA000000");

            Label lblItem = new Label { Text = tile.Number + " " + tile.Description, FontAttributes = FontAttributes.Bold, HorizontalTextAlignment = TextAlignment.Center, Padding = new Thickness(0, 6) };
            lblItem.SetDynamicResource(VisualElement.BackgroundColorProperty, "colorBackgroundLight");
            lblItem.SetDynamicResource(Label.TextColorProperty, "fontDark");
            lblQuantity = new Label { FontSize = 20, FontAttributes = FontAttributes.Bold, HorizontalTextAlignment = TextAlignment.Center, TextColor = Color.Black };
            gridUnits = new Grid { ColumnSpacing = 3, Padding = new Thickness(3), HeightRequest = 60 };
            lstOptions = new ListView { ItemTemplate = new DataTemplate(typeof(OptionViewCell)), RowHeight = 54, HeightRequest = 110, BackgroundColor = Color.White };
            lstOptions.ItemTapped += (sender, e) => chooseOption((OptionRow)e.Item);
            // Toggles the favorite on the tile and redraws the popup so the check mark follows.
            btnFavorite = new Button { BackgroundColor = Color.White, TextColor = Color.Black, Command = new Command(() => { tile.ToggleFavorite(); show(); }) };

            IKeyboard keypad = new IntegerKeypad(new[] { KeyboardTypes.Integer });
            keypad.OnKeypadValueEntered += (value) => { typed += value; show(); };
            // Removes the last typed digit. Deleting from an empty entry does nothing.
            keypad.OnKeypadDelete += () => { typed = typed.Length > 0 ? typed.Substring(0, typed.Length - 1) : ""; show(); };
            keypad.OnKeypadDismissed += close;
            // With nothing typed, accept closes the popup without changing the quantity. Otherwise
            // the typed digits, e.g. "12", are parsed and set as the quantity before closing.
            keypad.OnKeypadAccepted += () =>
            {
                if (typed.Length > 0)
                    tile.SetQuantity(double.Parse(typed));
                close();
            };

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
                    Children = { lblItem, lblQuantity, gridUnits, lstOptions, btnFavorite, keypad.View }
                }
            };
            Content.SetDynamicResource(BackgroundColorProperty, "colorBackgroundDark");

            show();
        }

        private void show()
        {
            // Typed digits take priority, then the tile's quantity, and an empty quantity shows as
            // "0".
            lblQuantity.Text = typed.Length > 0 ? typed : tile.Quantity == "" ? "0" : tile.Quantity;

            // A button for each unit the item has: its name over its retail count.
            ItemDetail details = tile.Item.Details;
            gridUnits.Children.Clear();
            // Checks units 1 to 3 and skips any unit without a name. If the item has no details,
            // no buttons are made.
            for (int uom = 1; details != null && uom <= 3; uom++)
            {
                string unit = uom == 1 ? details.UOM1 : uom == 2 ? details.UOM2 : details.UOM3;
                if (string.IsNullOrEmpty(unit))
                    continue;
                UOMButton btnUnit = new UOMButton
                {
                    ClassId = uom.ToString(),
                    UnitText = unit,
                    CountText = (uom == 1 ? details.RetailCount1 : uom == 2 ? details.RetailCount2 : details.RetailCount3).ToString(),
                    Enabled = tile.IsQuantityVisible && (uom == 1 ? details.AllowedUOM1 : uom == 2 ? details.AllowedUOM2 : details.AllowedUOM3),
                    Selected = tile.Item.UOM == uom,
                    Command = new Command<int>((picked) => { tile.SetUnit(picked); show(); })
                };
                btnUnit.SetDynamicResource(UOMButton.EnabledBackColorProperty, "colorBackgroundDark");
                btnUnit.SetDynamicResource(UOMButton.SelectedBackColorProperty, "colorBackgroundLight");
                btnUnit.SetDynamicResource(UOMButton.SelectedTextColorProperty, "fontDark");
                btnUnit.DisabledBackColor = Color.LightGray;
                // Using the current child count as the column puts the buttons side by side with
                // no gaps. With units 1 and 3 only, unit 3 goes in column 1.
                gridUnits.Children.Add(btnUnit, gridUnits.Children.Count, 0);
            }

            // With no details or no options the list is empty and hidden.
            List<Option> options = details?.OptionList ?? new List<Option>();
            lstOptions.ItemsSource = options.Select(x => new OptionRow { Option = x }).ToList();
            lstOptions.IsVisible = options.Count > 0;
            btnFavorite.Text = (tile.IsFavorite ? "\u2713 " : "") + "FAVORITE";
        }

        private async void chooseOption(OptionRow row)
        {
            // Only a returned value that is one of the option's choices is applied. Any other
            // result, such as dismissing the sheet, leaves the option unchanged, and the popup is
            // redrawn either way.
            string[] choices = row.Option.OptionItems.Select(x => x.Value).ToArray();
            string choice = await Application.Current.MainPage.DisplayActionSheet(row.Description, "CANCEL", null, choices);
            if (choices.Contains(choice))
                tile.SetOption(row.Option, choice);
            show();
        }

        /// <summary>
        /// Used by both the keypad's dismiss and accept keys.
        /// </summary>
        private async void close()
        {
            await PopupNavigation.PopAsync(false);
        }
    }
}
