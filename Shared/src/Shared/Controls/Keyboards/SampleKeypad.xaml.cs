/*
 * Keypad grid that builds its XAML, sets a new KeypadViewModel as its binding context, and lets
 * callers hand that view model a Label.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.Controls.Keyboards
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SampleKeypad : Grid
    {

        public SampleKeypad()
        {
            InitializeComponent();

            this.BindingContext = new KeypadViewModel();

        }

        /// <summary>
        /// The cast throws InvalidCastException if BindingContext was later replaced with another
        /// type.
        /// </summary>
        public void SetReceiver(Label receiver)
        {
            ((KeypadViewModel)this.BindingContext).receiver = receiver;
        }
    }
}
