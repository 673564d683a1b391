/*
 * Exposes a Xamarin.Forms command that appends the text of each command parameter to the assigned
 * receiver label.
 */
using Xamarin.Forms;


namespace Shared.Controls.Keyboards
{
    public class KeypadViewModel
    {
        public KeypadViewModel()
        {
            KeyboardCommand = new Command(keyboardMethod);
        }
        public Command KeyboardCommand { get; set; }
        public Label receiver;
        private int counter = 0;

        private void keyboardMethod(object obj)
        {
            // receiver must be set before the command runs; a parameter of "7" turns the text "12"
            // into "127".
            receiver.Text += obj.ToString();
        }
    }
}
