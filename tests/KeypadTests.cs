/*
 * Builds the numeric integer keypad on an Android activity and hooks its value, delete and accept
 * events to a local string and flag. It then fires each key's tap gestures as a user would press
 * 4, 2, 7, DEL and OKAY.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Shared.Controls.Buttons;
using Shared.Controls.Keyboards;
using Shared.ServiceInterfaces;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The app's integer keypad: taps on its keys reach the host through its IKeyboard events.
    /// </summary>
    [Collection("DependencyService")]
    public class KeypadTests
    {
        [Fact]
        public void TappedKeysEnterValueAndAcceptIt()
        {
            Forms.Init(new Activity(), null);
            DependencyService.Register<IAudio, Shared.Droid.Objects.Audio>();
            IKeyboard keypad = new IntegerKeypad(new[] { KeyboardTypes.Numeric });
            string entered = "";
            bool accepted = false;
            keypad.OnKeypadValueEntered += (value) => entered += value;
            // Delete drops the last character, so 427 becomes 42.
            keypad.OnKeypadDelete += () => entered = entered.Substring(0, entered.Length - 1);
            keypad.OnKeypadAccepted += () => accepted = true;

            // The keys are the KeypadButton children of the keypad's grid, and each one is picked
            // by its Value.
            List<KeypadButton> keys = ((Grid)keypad.View).Children.OfType<KeypadButton>().ToList();
            foreach (string value in new[] { "4", "2", "7", "DEL", "OKAY" })
            {
                KeypadButton key = keys.Single(x => x.Value == value);
                // SendTapped runs each tap recognizer's handlers as a real tap would.
                foreach (TapGestureRecognizer tap in key.GestureRecognizers.OfType<TapGestureRecognizer>())
                    tap.SendTapped(key);
            }

            Assert.Equal("42", entered);
            Assert.True(accepted);
        }
    }
}
