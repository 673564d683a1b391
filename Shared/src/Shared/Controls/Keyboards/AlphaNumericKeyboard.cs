using System;
using System.Collections.Generic;
using System.Linq;
using Shared.Controls.Buttons;
using Shared.ServiceInterfaces;
using Xamarin.Forms;

namespace Shared.Controls.Keyboards
{
    /// <summary>
    /// The keypad's state and key handlers; the keys themselves are built in
    /// AlphaNumericKeyboard.xaml.cs. It offers no other keypads, so its toggle row stays hidden.
    /// </summary>
    public partial class AlphaNumericKeyboard
    {
        private AlphaNumericKeyboard @this;
        private KeyboardToggle togglePanel;
        private Grid gridRow0;
        private Grid gridRow1;
        private Grid gridRow2;
        private Grid gridRow3;
        private KeypadButton btnCase;
        private KeypadButton btnDismiss;

        private IAudio audio = DependencyService.Get<IAudio>();
        private bool allowDismiss = true;

        public event OnKeypadValueEnteredHandler OnKeypadValueEntered;
        public event OnKeypadDeleteHandler OnKeypadDelete;
        public event OnKeypadDismissedHandler OnKeypadDismissed;
        public event OnKeypadAcceptedHandler OnKeypadAccepted;
        public event OnKeypadChangedHandler OnKeypadChanged;

        /// <summary>
        /// Five key rows of 50 plus the toggle row.
        /// </summary>
        public double KeypadHeight => 250 + KeypadToggleRowHeight;

        public double KeypadToggleRowHeight => KeypadToggleVisible ? 40 : 0;

        public bool KeypadToggleVisible => false;

        public View View => this;

        public bool AllowDismiss
        {
            get { return allowDismiss; }
            set
            {
                allowDismiss = value;
                btnDismiss.IsVisible = allowDismiss;
            }
        }

        private void Value_Clicked(object sender, EventArgs e)
        {
            audio.KeyboardClick();

            OnKeypadValueEntered?.Invoke(((KeypadButton)sender).Value);
        }

        private void Delete_Clicked(object sender, EventArgs e)
        {
            audio.KeyboardClick();

            OnKeypadDelete?.Invoke();
        }

        /// <summary>
        /// Switches the letter keys between lower and upper case; digits and signs stay as they are.
        /// </summary>
        private void Case_Clicked(object sender, EventArgs e)
        {
            audio.KeyboardClick();

            List<KeypadButton> letters = new[] { gridRow1, gridRow2, gridRow3 }
                .SelectMany(x => x.Children.OfType<KeypadButton>())
                .Where(x => x.Text.Length == 1 && char.IsLetter(x.Text[0]))
                .ToList();
            bool toUpper = letters[0].Text == letters[0].Text.ToLower();

            foreach (KeypadButton letter in letters)
            {
                letter.Text = toUpper ? letter.Text.ToUpper() : letter.Text.ToLower();
                letter.Value = toUpper ? letter.Value.ToUpper() : letter.Value.ToLower();
            }
            // The icon shows the case the next press switches to.
            btnCase.IconImage = ImageSource.FromResource(toUpper ? "Shared.Resources.Images.keypad_lowercase.png" : "Shared.Resources.Images.keypad_uppercase.png", typeof(AlphaNumericKeyboard).Assembly);
        }

        private void Done_Clicked(object sender, EventArgs e)
        {
            audio.KeyboardClick();

            OnKeypadDismissed?.Invoke();
        }

        private void Okay_Clicked(object sender, EventArgs e)
        {
            audio.KeyboardClick();

            OnKeypadAccepted?.Invoke();
        }
    }
}
