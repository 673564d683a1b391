/*
 * Builds a round icon button from two ColorizedImage layers in one Grid cell: a bundled circle
 * image tinted by the colorBackgroundDark resource, with ForeImage tinted by colorBackgroundLight
 * on top of it. Both images ignore input, so a tap reaches the Grid's own TapGestureRecognizer,
 * whose Command is bound to this control's Command.
 */
using System.Windows.Input;
using Shared.Controls.Images;
using Xamarin.Forms;

namespace Shared.Controls.Buttons
{
    /// <summary>
    /// A round icon button: ForeImage in the light colour over a circle in the dark colour. A tap
    /// runs Command.
    /// </summary>
    public class CircleButton : Grid
    {
        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create("Command", typeof(ICommand), typeof(CircleButton), null);

        public static readonly BindableProperty ForeImageProperty =
            BindableProperty.Create("ForeImage", typeof(ImageSource), typeof(CircleButton), null);

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public ImageSource ForeImage
        {
            get { return (ImageSource)GetValue(ForeImageProperty); }
            set { SetValue(ForeImageProperty, value); }
        }

        public CircleButton()
        {
            var background = new ColorizedImage
            {
                Source = ImageSource.FromResource("Shared.Resources.Images.circle_background.png", typeof(CircleButton).Assembly),
                InputTransparent = true
            };
            // A dynamic resource lets the tint follow a later change of the theme resource without
            // rebuilding the button.
            background.SetDynamicResource(ColorizedImage.ColorProperty, "colorBackgroundDark");
            Children.Add(background);

            var foreground = new ColorizedImage { InputTransparent = true };
            foreground.SetDynamicResource(ColorizedImage.ColorProperty, "colorBackgroundLight");
            // Using this control as the binding source ties the image to the button's own
            // property, not to the inherited BindingContext.
            foreground.SetBinding(Image.SourceProperty, new Binding("ForeImage", source: this));
            Children.Add(foreground);

            var tap = new TapGestureRecognizer();
            // No CommandParameter is bound, so Command always runs with a null parameter.
            tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("Command", source: this));
            GestureRecognizers.Add(tap);
        }
    }
}
