/*
 * Extends Entry with two modes. InputType picks the platform keyboard kind and a character filter:
 * every text change is filtered, and if the result differs Text is set again. KeyboardType
 * Application opens a popup keypad when the entry gets focus, and the keypad's events append,
 * delete, dismiss or accept. keypadPopup is non-null while a popup is open, so only one popup is
 * pushed and it is popped only once.
 */
using System.Linq;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Shared.Controls.Keyboards;
using Xamarin.Forms;

namespace Shared.Controls.Entries
{
    /// <summary>
    /// An entry that takes only what its InputType allows. With KeyboardType OS the platform's
    /// keyboard for that input opens; with Application the app's own keypad opens in a popup when
    /// the entry gets focus, its keys type into the entry and its okay key completes it.
    /// </summary>
    public class M4Entry : Entry
    {
        public static readonly BindableProperty InputTypeProperty =
            BindableProperty.Create("InputType", typeof(TypeOfInput), typeof(M4Entry), TypeOfInput.None,
                propertyChanged: (bindable, oldValue, newValue) => ((M4Entry)bindable).applyInputType());

        public static readonly BindableProperty KeyboardTypeProperty =
            BindableProperty.Create("KeyboardType", typeof(TypeOfKeyboard), typeof(M4Entry), TypeOfKeyboard.OS);

        private PopupPage keypadPopup;

        public TypeOfInput InputType
        {
            get { return (TypeOfInput)GetValue(InputTypeProperty); }
            set { SetValue(InputTypeProperty, value); }
        }

        public TypeOfKeyboard KeyboardType
        {
            get { return (TypeOfKeyboard)GetValue(KeyboardTypeProperty); }
            set { SetValue(KeyboardTypeProperty, value); }
        }

        public M4Entry()
        {
            TextChanged += (sender, e) =>
            {
                string allowed = filter(e.NewTextValue);
                // Setting Text raises TextChanged again with text that is already filtered, which
                // now matches and stops the loop.
                if (allowed != e.NewTextValue)
                    Text = allowed;
            };
            Focused += (sender, e) =>
            {
                if (KeyboardType == TypeOfKeyboard.Application)
                    showKeypad();
            };
        }

        private void applyInputType()
        {
            switch (InputType)
            {
                case TypeOfInput.None:
                    Keyboard = Keyboard.Default;
                    break;
                case TypeOfInput.Phone:
                    Keyboard = Keyboard.Telephone;
                    break;
                // Numeric, Currency, CreditCard, ExpirationDate and any other type besides None
                // and Phone get the numeric keyboard.
                default:
                    Keyboard = Keyboard.Numeric;
                    break;
            }
            Text = filter(Text);
        }

        /// <summary>
        /// Drops the characters the input type does not take; a number keeps its first decimal point.
        /// </summary>
        private string filter(string text)
        {
            // Null or empty text is returned unchanged.
            if (string.IsNullOrEmpty(text))
                return text;

            string extra;
            switch (InputType)
            {
                case TypeOfInput.None:
                    return text;
                case TypeOfInput.Numeric:
                case TypeOfInput.Currency:
                    extra = ".";
                    break;
                case TypeOfInput.Phone:
                    extra = "+-() ";
                    break;
                case TypeOfInput.CreditCard:
                    extra = " ";
                    break;
                case TypeOfInput.ExpirationDate:
                    extra = "/";
                    break;
                // Any other input type keeps digits only.
                default:
                    extra = "";
                    break;
            }

            // This keeps digits plus the type's extra characters; for Phone, "+1 (555) abc"
            // becomes "+1 (555) ". char.IsDigit also accepts decimal digits from other Unicode
            // scripts.
            string result = new string(text.Where(c => char.IsDigit(c) || extra.IndexOf(c) >= 0).ToArray());
            int point = result.IndexOf('.');
            // Only Numeric and Currency keep '.', so only they reach this branch; for example
            // "1.2.3" becomes "1.23".
            if (point >= 0)
                result = result.Substring(0, point + 1) + result.Substring(point + 1).Replace(".", "");
            return result;
        }

        private async void showKeypad()
        {
            // Focusing again while the popup is open does nothing.
            if (keypadPopup != null)
                return;

            IKeyboard keypad;
            // None gets the alphanumeric keyboard, and every other input type gets the integer
            // keypad.
            if (InputType == TypeOfInput.None)
                keypad = new AlphaNumericKeyboard();
            else
                keypad = new IntegerKeypad(new[] { KeyboardTypes.Integer });

            // Each key adds its value to the end of Text wherever the cursor is, and the
            // TextChanged filter then drops anything the input type does not take.
            keypad.OnKeypadValueEntered += (value) => Text = (Text ?? "") + value;
            keypad.OnKeypadDelete += () =>
            {
                if (!string.IsNullOrEmpty(Text))
                    Text = Text.Substring(0, Text.Length - 1);
            };
            keypad.OnKeypadDismissed += hideKeypad;
            keypad.OnKeypadAccepted += () =>
            {
                // Accepting closes the popup first and then raises the entry's Completed event.
                hideKeypad();
                SendCompleted();
            };

            keypadPopup = new PopupPage
            {
                Content = new StackLayout { VerticalOptions = LayoutOptions.End, Children = { keypad.View } }
            };
            // The popup is pushed without animation.
            await PopupNavigation.PushAsync(keypadPopup, false);
        }

        private async void hideKeypad()
        {
            if (keypadPopup == null)
                return;

            // Cleared before the await, so a second call during the pop returns early and a later
            // focus can open a new keypad.
            keypadPopup = null;
            await PopupNavigation.PopAsync(false);
        }
    }
}
