using Xamarin.Forms;

namespace Shared.Controls.Buttons
{
    /// <summary>
    /// The footer's BACK button: a navigation button with the back icon at the start.
    /// </summary>
    public class BackButton : NavigationButton
    {
        public BackButton()
        {
            Text = "BACK";
            ImageIcon = ImageSource.FromResource("Shared.Resources.Images.circle_back.png", typeof(BackButton).Assembly);
            IconAlignment = LayoutOptions.Start;
            ImagePadding = new Thickness(5);
            TextPadding = new Thickness(3, 0, 0, 0);
            HorizontalTextAlignment = TextAlignment.Start;
            HorizontalOptions = LayoutOptions.Fill;
            VerticalOptions = LayoutOptions.Fill;
            SetDynamicResource(BackColorProperty, "colorBackgroundDark");
        }
    }
}
