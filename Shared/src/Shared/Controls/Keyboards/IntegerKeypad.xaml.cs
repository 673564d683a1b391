/*
 * A numeric on-screen keypad, built as a Grid, that turns button taps into keypad events and plays
 * a click sound through an IAudio service from DependencyService. The constructor stores the list
 * of allowed keyboards and loads the XAML, then passes that list to the toggle panel. When the
 * panel asks to switch keypads, the request is re-raised through OnKeypadChanged with the same
 * list. The reported height includes the toggle row only when more than one keyboard is allowed.
 */
using System;
using Xamarin.Forms;

using Shared.Controls.Buttons;
using Shared.ServiceInterfaces;
using Xamarin.Forms.Xaml;
using System.Runtime.CompilerServices;
using Xamarin.Essentials;

namespace Shared.Controls.Keyboards
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class IntegerKeypad : Grid, IKeyboard
	{
        IAudio audio;

        public IntegerKeypad(string[] keyboardsAllowed)
        {
            this.keyboardsAllowed = keyboardsAllowed;
            audio = DependencyService.Get<IAudio>();

            // togglePanel comes from the XAML, so Construct and the event hookup must come after
            // InitializeComponent.
            InitializeComponent();

            togglePanel.Construct(keyboardsAllowed, KeyboardTypes.Numeric);
            togglePanel.KeypadToggled += TogglePanel_KeypadToggled;
        }

        private void TogglePanel_KeypadToggled(string nextKeypad)
        {
            OnKeypadChanged?.Invoke(keyboardsAllowed, nextKeypad);
        }

        public double KeypadHeight
        {
            get
            {
                // With two allowed keyboards this is 240 + 40 = 280; with one, it is 240.
                return 240 + KeypadToggleRowHeight;
            }
        }
        public double KeypadToggleRowHeight
        {
            get
            {
                if (!KeypadToggleVisible)
                    return 0;

                return 40;
            }
        }

        string[] keyboardsAllowed = new string[] { };
        public bool KeypadToggleVisible
        {
            get
            {
                // An empty or single-entry list hides the toggle row, since there is nothing to
                // switch to.
                if (keyboardsAllowed.Length > 1)
                    return true;

                return false;
            }
        }


        public event OnKeypadValueEnteredHandler OnKeypadValueEntered;

        public event OnKeypadDeleteHandler OnKeypadDelete;

        public event OnKeypadDismissedHandler OnKeypadDismissed;

        public event OnKeypadAcceptedHandler OnKeypadAccepted;

        public event OnKeypadChangedHandler OnKeypadChanged;



        public View View => this;

        public bool AllowDismiss { 
            get {
                return allowDismiss;
            }
            set
            {
                allowDismiss = value;
                // Setting this also shows or hides the dismiss button; the field defaults to true.
                btnDismiss.IsVisible = allowDismiss;
            }
        }
        bool allowDismiss = true;


        #region "Event Handling"

        private void Value_Clicked(object sender, EventArgs e)
        {
            // The click sound plays even when no handler is subscribed.
            audio.KeyboardClick();
            if (OnKeypadValueEntered != null)
            {
                // The sender is cast to KeypadButton, and its Value string is passed unchanged to
                // subscribers.
                String val = ((KeypadButton)sender).Value;
                OnKeypadValueEntered(val);
            }
        }

        private void Delete_Clicked(object sender, EventArgs e)
        {
            audio.KeyboardClick();

            if (OnKeypadDelete != null)
                OnKeypadDelete();
        }

        private void Alpha_Clicked(object sender, EventArgs e)
        {

        }

        private void Done_Clicked(object sender, EventArgs e)
        {
            audio.KeyboardClick();

            if (OnKeypadDismissed != null)
                OnKeypadDismissed();
        }

        /// <summary>
        /// Okay raises the accepted event, while Done raises the dismissed event.
        /// </summary>
        private void Okay_Clicked(object sender, EventArgs e)
        {
            audio.KeyboardClick();

            if (OnKeypadAccepted != null)
                OnKeypadAccepted();
        }

        private void KeypadButton_Clicked(object sender, EventArgs e)
        {
            
        }

        bool isFirstTap;
        #endregion
    }
}
