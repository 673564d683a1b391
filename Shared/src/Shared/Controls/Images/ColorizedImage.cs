using Xamarin.Forms;

namespace Shared.Controls.Images
{
    /// <summary>
    /// An image drawn in one colour: the platform tints the picture's shape with Color.
    /// </summary>
    public class ColorizedImage : Image
    {
        public static readonly BindableProperty ColorProperty =
            BindableProperty.Create("Color", typeof(Color), typeof(ColorizedImage), Color.Default);

        public Color Color
        {
            get { return (Color)GetValue(ColorProperty); }
            set { SetValue(ColorProperty, value); }
        }
    }
}
