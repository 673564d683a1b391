/*
 * Builds a row of keyboard-switch buttons, one for each allowed keyboard name, and raises
 * KeypadToggled with the lowercased name when one is tapped. Construct runs after the constructor
 * has loaded the XAML and adds one framed button per name to panel, in consecutive grid columns.
 * The name matching exclude is drawn in light colors and gets no click handler, so it never raises
 * the event.
 */
using System;
using Shared.Helpers;
using Shared.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.Controls.Keyboards
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class KeyboardToggle : Grid
    {
        public delegate void OnKeypadToggledHandler(string nextKeypad);
        public event OnKeypadToggledHandler KeypadToggled;

        public KeyboardToggle()
		{
			InitializeComponent ();
        }

        /// <summary>
        /// Names are compared to exclude with exact, case-sensitive equality. Example:
        /// ["alpha","numeric"] with exclude "numeric" gives a clickable ALPHA in column 0 and an
        /// inert NUMERIC in column 1.
        /// </summary>
        public void Construct(string[] keyboardsAllowed, string exclude)
        {
            int column = 0;

            foreach (var i in keyboardsAllowed)
            {
                var frame = new Frame();

                frame.VerticalOptions = LayoutOptions.Fill;
                frame.HorizontalOptions = LayoutOptions.Fill;
                frame.Padding = new Thickness(2, 2, 2, 2);
                frame.Margin = new Thickness(0, 2, 0, 2);
                frame.HasShadow = false;
                frame.BackgroundColor = ResourceContainer.Get<Color>("colorBackgroundLight");

                var button = new Button();

                if (i == exclude)
                {
                    button.BackgroundColor = ResourceContainer.Get<Color>("colorBackgroundLight");
                    button.TextColor = ResourceContainer.Get<Color>("fontDark");
                }
                else
                {
                    button.BackgroundColor = ResourceContainer.Get<Color>("colorBackgroundDark");
                    button.TextColor = ResourceContainer.Get<Color>("fontLight");
                    button.Clicked += Button_Clicked;
                }

                button.Text = i.ToUpper();
                button.FontAttributes = FontAttributes.Bold;
                button.Padding = new Thickness(0, 0, 0, 0);
                button.FontSize = 12;
                // Button_Clicked reads the keyboard name back from ClassId.
                button.ClassId = i.ToLower();

                frame.Content = button;

                SetColumn(frame, column++);
                panel.Children.Add(frame);
            }
        }

        private void Button_Clicked(object sender, EventArgs e)
        {
            var button = sender as Button;

            KeypadToggled?.Invoke(button.ClassId.ToLower());
        }
    }
}
