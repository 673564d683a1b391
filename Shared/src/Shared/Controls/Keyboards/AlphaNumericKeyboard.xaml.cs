/*
 * Builds an on-screen alphanumeric keyboard entirely in code, without XAML. An outer grid stacks a
 * toggle panel, a spacer, five key rows and a bottom line. Each key row is its own nested grid
 * whose star columns set the key widths. Keys are KeypadButtons wired to click handlers for
 * values, case, delete, dismiss and okay, and the keyboard's height and toggle visibility bind to
 * its own properties.
 */
using System;
using Shared.Controls.Buttons;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.Controls.Keyboards
{
    public partial class AlphaNumericKeyboard : Grid, IKeyboard
    {
        public AlphaNumericKeyboard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Outer rows: 0 is the toggle panel, 1 and 7 are 3-unit spacers, and 2–6 are equal star
        /// rows that the key rows claim through CreateKeyRow's row argument.
        /// </summary>
        private void InitializeComponent()
        {
            @this = this;

            SetDynamicResource(BackgroundColorProperty, "colorBackgroundDark");
            SetBinding(HeightRequestProperty, new Binding("KeypadHeight", source: this));
            HorizontalOptions = LayoutOptions.Fill;
            VerticalOptions = LayoutOptions.End;
            ColumnSpacing = 0;
            RowSpacing = 1;

            var toggleRow = new RowDefinition();
            toggleRow.SetBinding(RowDefinition.HeightProperty, new Binding("KeypadToggleRowHeight", source: this));
            RowDefinitions.Add(toggleRow);
            RowDefinitions.Add(new RowDefinition { Height = new GridLength(3) });
            RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            RowDefinitions.Add(new RowDefinition { Height = new GridLength(3) });

            togglePanel = new KeyboardToggle();
            Grid.SetRow(togglePanel, 0);
            togglePanel.SetBinding(IsVisibleProperty, new Binding("KeypadToggleVisible", source: this));
            Children.Add(togglePanel);

            gridRow0 = CreateKeyRow(2, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1);
            string[] digits = { "1", "2", "3", "4", "5", "6", "7", "8", "9", "0" };
            for (int column = 0; column < digits.Length; column++)
            {
                AddKey(gridRow0, column, digits[column], digits[column], Value_Clicked);
            }
            Children.Add(gridRow0);

            gridRow1 = CreateKeyRow(3, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1);
            string[] topLetters = { "q", "w", "e", "r", "t", "y", "u", "i", "o", "p" };
            for (int column = 0; column < topLetters.Length; column++)
            {
                AddKey(gridRow1, column, topLetters[column], topLetters[column], Value_Clicked);
            }
            Children.Add(gridRow1);

            gridRow2 = CreateKeyRow(4, 1, 2, 2, 2, 2, 2, 2, 2, 2, 2, 1);
            string[] middleLetters = { "a", "s", "d", "f", "g", "h", "j", "k", "l" };
            for (int index = 0; index < middleLetters.Length; index++)
            {
                AddKey(gridRow2, index + 1, middleLetters[index], middleLetters[index], Value_Clicked);
            }
            Children.Add(gridRow2);

            gridRow3 = CreateKeyRow(5, 3, 2, 2, 2, 2, 2, 2, 2, 3);
            btnCase = AddKey(gridRow3, 0, "^", "", Case_Clicked);
            ApplyDarkStyle(btnCase);
            SetIcon(btnCase, "Shared.Resources.Images.keypad_uppercase.png", 6);
            string[] bottomLetters = { "z", "x", "c", "v", "b", "n", "m" };
            for (int index = 0; index < bottomLetters.Length; index++)
            {
                AddKey(gridRow3, index + 1, bottomLetters[index], bottomLetters[index], Value_Clicked);
            }
            var deleteKey = AddKey(gridRow3, 8, "DEL", "", Delete_Clicked);
            ApplyDarkStyle(deleteKey);
            SetIcon(deleteKey, "Shared.Resources.Images.keypad_delete.png", 3);
            Children.Add(gridRow3);

            var actionRow = CreateKeyRow(6, 3, 2, 2, 6, 2, 2, 3);
            btnDismiss = AddKey(actionRow, 0, "DISMISS", "", Done_Clicked);
            ApplyDarkStyle(btnDismiss);
            SetIcon(btnDismiss, "Shared.Resources.Images.keypad_dismiss.png", 3);
            var atKey = AddKey(actionRow, 1, "@", "@", Value_Clicked);
            atKey.SetValue(KeypadButton.TextSizeProperty, 14d);
            ApplyDarkStyle(atKey);
            var commaKey = AddKey(actionRow, 2, ",", ",", Value_Clicked);
            ApplyDarkStyle(commaKey);
            AddKey(actionRow, 3, " ", "SPACE", Value_Clicked);
            var periodKey = AddKey(actionRow, 4, ".", ".", Value_Clicked);
            ApplyDarkStyle(periodKey);
            var dashKey = AddKey(actionRow, 5, "-", "-", Value_Clicked);
            dashKey.SetValue(KeypadButton.TextSizeProperty, 14d);
            ApplyDarkStyle(dashKey);
            var okayKey = AddKey(actionRow, 6, "OKAY", "", Okay_Clicked);
            ApplyDarkStyle(okayKey);
            SetIcon(okayKey, "Shared.Resources.Images.keypad_okay.png", 6);
            Children.Add(actionRow);

            var bottomLine = new BoxView
            {
                BackgroundColor = Color.Black,
                VerticalOptions = LayoutOptions.End,
                HorizontalOptions = LayoutOptions.Fill,
                HeightRequest = 1
            };
            Grid.SetRow(bottomLine, 7);
            Grid.SetColumnSpan(bottomLine, 1);
            Children.Add(bottomLine);
        }

        /// <summary>
        /// Each value becomes a star column width on a row placed at the outer grid's row index,
        /// e.g. 1, 2×9, 1 gives nine letters with half-key gaps on both sides.
        /// </summary>
        private static Grid CreateKeyRow(int row, params double[] columnStars)
        {
            var grid = new Grid
            {
                RowSpacing = 0,
                ColumnSpacing = 1
            };
            Grid.SetRow(grid, row);
            foreach (var stars in columnStars)
            {
                // Widths are relative to the row's total: for 3, 2, 2, 6, 2, 2, 3 the sum is 20,
                // so the space key takes 6/20, or 30%.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(stars, GridUnitType.Star) });
            }
            return grid;
        }

        /// <summary>
        /// Value is what the key enters and text is its label; icon keys pass an empty label and
        /// use their value only as a tag.
        /// </summary>
        private static KeypadButton AddKey(Grid row, int column, string value, string text, EventHandler clicked)
        {
            var button = new KeypadButton();
            Grid.SetColumn(button, column);
            button.Value = value;
            button.SetValue(KeypadButton.TextProperty, text);
            button.Clicked += clicked;
            row.Children.Add(button);
            return button;
        }

        private static void ApplyDarkStyle(KeypadButton button)
        {
            // Dynamic resources let key colours follow theme changes after creation.
            button.SetDynamicResource(BackgroundColorProperty, "colorBackgroundDark");
            button.SetDynamicResource(KeypadButton.ForegroundColorProperty, "fontLight");
        }

        private static void SetIcon(KeypadButton button, string resource, double margin)
        {
            var extension = new ImageResourceExtension { Source = resource };
            // Called outside XAML, so no service provider is given.
            button.IconImage = (ImageSource)((IMarkupExtension)extension).ProvideValue(null);
            // The same margin applies on all four sides of the icon.
            button.SetValue(KeypadButton.IconMarginProperty, new Thickness(margin));
        }
    }
}
