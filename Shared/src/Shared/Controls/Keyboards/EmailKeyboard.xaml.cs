/*
 * Implements an on-screen keyboard for email entry that turns button taps into events for whatever
 * view hosts it. The constructor stores the allowed keyboard names, fetches the audio service and
 * builds the XAML layout. It then collects the single-character letter buttons and wires the
 * toggle panel so that a keypad switch is passed on through OnKeypadChanged. The value, delete,
 * case, space, done and okay handlers play a click first, and those that raise an event do so only
 * when a handler is attached. The case button flips every collected letter between upper and lower
 * case.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Shared.Controls.Buttons;
using Shared.ServiceInterfaces;

namespace Shared.Controls.Keyboards
{
    /// <summary>
    /// A custom keyboard made just for email fields.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EmailKeyboard : Grid, IKeyboard
    {
        #region Properties
        private IAudio audio;

        public double KeypadHeight
        {
            get
            {
                // The height is a fixed 201 plus the toggle row. With two allowed keyboards it is
                // 201 + 40 = 241, and with one it is 201.
                return 201 + KeypadToggleRowHeight;
            }
        }

        public double KeypadToggleRowHeight
        {
            get
            {
                return !KeypadToggleVisible ? 0 : 40;
            }
        }

        public bool KeypadToggleVisible
        {
            get
            {
                // The toggle row is only worth showing when there is more than one keyboard to
                // switch between.
                return this.keyboardsAllowed.Length > 1;
            }
        }
        #endregion

        #region OnKeypad Events
        public event OnKeypadValueEnteredHandler OnKeypadValueEntered;
        public event OnKeypadDeleteHandler OnKeypadDelete;
        public event OnKeypadDismissedHandler OnKeypadDismissed;
        public event OnKeypadAcceptedHandler OnKeypadAccepted;
        public event OnKeypadChangedHandler OnKeypadChanged;
        #endregion

        #region Private members
        private string[] keyboardsAllowed = new string[0];
        private List<KeypadButton> letterButtons = new List<KeypadButton>();
        private bool isFirstTap = false;
        private bool allowDismiss = true;
        #endregion

        #region Public members
        public View View
        {
            get
            {
                return this;
            }
        }

        public bool AllowDismiss
        {
            get { return allowDismiss; }
            set
            {
                allowDismiss = value;
                // Keeps the dismiss button's visibility in step with the flag.
                btnDismiss.IsVisible = allowDismiss;
            }
        } 
        #endregion

        public EmailKeyboard(string[] keyboardsAllowed)
        {
            this.keyboardsAllowed = keyboardsAllowed;
            audio = DependencyService.Get<IAudio>();
            // InitializeComponent must run before the next two calls, because gridRow1-3 and
            // togglePanel are created by the XAML it loads.
            InitializeComponent();
            constructLetterButtonList();
            togglePanel.Construct(keyboardsAllowed, KeyboardTypes.Email);
            togglePanel.KeypadToggled += TogglePanel_KeypadToggled;
        }

        /// <summary>
        /// gathers letter buttons so that case changing only applys to those there.
        /// </summary>
        private void constructLetterButtonList()
        {
            List<Grid> rows = new List<Grid>();
            rows.Add(gridRow1);
            rows.Add(gridRow2);
            rows.Add(gridRow3);

            foreach (Grid grid in rows)
            {
                foreach (View view in grid.Children)
                {
                    // The exact type check counts only direct KeypadButton children of the three
                    // rows. The "DEL" and "^" labels are skipped, and the length test drops any
                    // multi-character label.
                    if (view.GetType() == typeof(KeypadButton))
                    {
                        KeypadButton btn = view as KeypadButton;

                        if (btn.Text != "DEL" && btn.Text != "^")
                        {
                            if (btn.Text.Length == 1)
                            {
                                letterButtons.Add(btn);
                            }
                        }
                    }
                }
            }
        }

        #region Events
        private void Value_Clicked(object sender, EventArgs e)
        {
            audio.KeyboardClick();

            if (OnKeypadValueEntered != null)
            {
                var value = (sender as KeypadButton).Value;
                OnKeypadValueEntered(value);
            }
        }

        private void Delete_Clicked(object sender, EventArgs e)
        {
            audio.KeyboardClick();

            if (OnKeypadDelete != null)
            {
                OnKeypadDelete();
            }
        }

        private void Case_Clicked(object sender, EventArgs e)
        {
            audio.KeyboardClick();

            // The current case is read from the first letter button alone, so this relies on the
            // list holding at least one button. A label that already equals its uppercase form
            // counts as upper case, and the tap switches every letter to lower case.
            if (letterButtons[0].Text == letterButtons[0].Text.ToUpper())
            {
                applyLowerCase();
            }
            else
            {
                applyUpperCase();
            }
        }

        private void applyLowerCase()
        {
            // The icon shows the case that the next tap will switch to.
            btnCase.IconImage = ImageSource.FromResource("Shared.Resources.Images.keypad_uppercase.png");

            foreach (KeypadButton btn in letterButtons)
            {
                btn.Text = btn.Text.ToLower();
                // Value is changed along with Text so that the character sent matches the label
                // shown.
                btn.Value = btn.Value.ToLower();
            }
        }

        private void applyUpperCase()
        {
            btnCase.IconImage = ImageSource.FromResource("Shared.Resources.Images.keypad_lowercase.png");

            foreach (KeypadButton btn in letterButtons)
            {
                btn.Text = btn.Text.ToUpper();
                btn.Value = btn.Value.ToUpper();
            }
        }

        private void  TogglePanel_KeypadToggled(string nextKeypad)
        {
            if (OnKeypadChanged != null)
            {
                // Passes the whole allowed list along with the chosen keypad name, so the host can
                // rebuild the keyboard.
                OnKeypadChanged(keyboardsAllowed, nextKeypad);
            }
        }

        private void Numeric_Clicked(object sender, EventArgs e)
        {
        }

        private void Symbol_Clicked(object sender, EventArgs e)
        {
        }

        private void Space_Clicked(object sender, EventArgs e)
        {
            audio.KeyboardClick();

            if (OnKeypadValueEntered != null)
            {
                // A space goes out through the same event as any other typed value.
                OnKeypadValueEntered(" ");
            }
        }

        private void Done_Clicked(object sender, EventArgs e)
        {
            audio.KeyboardClick();

            if (OnKeypadDismissed != null)
            {
                // Done tells the host to close the keyboard without accepting.
                OnKeypadDismissed();
            }
        }

        private void Okay_Clicked(object sender, EventArgs e)
        {
            audio.KeyboardClick();

            if (OnKeypadAccepted != null)
            {
                // Okay tells the host to accept the entered input.
                OnKeypadAccepted();
            }
        } 
        #endregion
    }
}
