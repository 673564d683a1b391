/*
 * Layers three children in a single Grid cell: a ColorizedImage showing BackImage tinted with
 * BackColor, a transparent Frame that draws only a border in the fontDark resource colour, and a
 * bold centred Label showing Text at FontSize. Each child binds to this control's own properties,
 * with the control as the binding source, so it follows changes made after construction. Every
 * child ignores input, so taps fall through to the Grid's tap recognizer bound to Command. Later
 * children draw over earlier ones, which puts the border and the text above the image.
 */
using System.Windows.Input;
using Shared.Controls.Images;
using Xamarin.Forms;

namespace Shared.Controls.Buttons
{
    /// <summary>
    /// A button drawn from BackImage in BackColor with its Text on top. ForegroundVisible shows a
    /// border over it. A tap runs Command.
    /// </summary>
    public class ColorizedButton : Grid
    {
        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create("Command", typeof(ICommand), typeof(ColorizedButton), null);

        public static readonly BindableProperty BackColorProperty =
            BindableProperty.Create("BackColor", typeof(Color), typeof(ColorizedButton), Color.Default);

        public static readonly BindableProperty BackImageProperty =
            BindableProperty.Create("BackImage", typeof(ImageSource), typeof(ColorizedButton), null);

        public static readonly BindableProperty ForegroundVisibleProperty =
            BindableProperty.Create("ForegroundVisible", typeof(bool), typeof(ColorizedButton), true);

        public static readonly BindableProperty TextProperty =
            BindableProperty.Create("Text", typeof(string), typeof(ColorizedButton), "");

        public static readonly BindableProperty FontSizeProperty =
            BindableProperty.Create("FontSize", typeof(double), typeof(ColorizedButton), 14d);

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public Color BackColor
        {
            get { return (Color)GetValue(BackColorProperty); }
            set { SetValue(BackColorProperty, value); }
        }

        public bool ForegroundVisible
        {
            get { return (bool)GetValue(ForegroundVisibleProperty); }
            set { SetValue(ForegroundVisibleProperty, value); }
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public double FontSize
        {
            get { return (double)GetValue(FontSizeProperty); }
            set { SetValue(FontSizeProperty, value); }
        }

        public ImageSource BackImage
        {
            get { return (ImageSource)GetValue(BackImageProperty); }
            set { SetValue(BackImageProperty, value); }
        }

        public ColorizedButton()
        {
            // AspectFit keeps the image's proportions, so it may leave part of the cell uncovered.
            var background = new ColorizedImage { Aspect = Aspect.AspectFit, InputTransparent = true };
            background.SetBinding(Image.SourceProperty, new Binding("BackImage", source: this));
            background.SetBinding(ColorizedImage.ColorProperty, new Binding("BackColor", source: this));
            Children.Add(background);

            // With a transparent background, no shadow and no padding, the frame adds nothing but
            // its border outline.
            var foreground = new Frame { BackgroundColor = Color.Transparent, HasShadow = false, Padding = 0, InputTransparent = true };
            foreground.SetDynamicResource(Frame.BorderColorProperty, "fontDark");
            // Binding IsVisible hides the whole frame, border included, while ForegroundVisible is
            // false.
            foreground.SetBinding(IsVisibleProperty, new Binding("ForegroundVisible", source: this));
            Children.Add(foreground);

            var label = new Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
                FontAttributes = FontAttributes.Bold,
                InputTransparent = true
            };
            // The text shares the fontDark resource with the border, so both change together when
            // the theme changes.
            label.SetDynamicResource(Label.TextColorProperty, "fontDark");
            label.SetBinding(Label.TextProperty, new Binding("Text", source: this));
            label.SetBinding(Label.FontSizeProperty, new Binding("FontSize", source: this));
            Children.Add(label);

            var tap = new TapGestureRecognizer();
            // No CommandParameter is bound, so Command always runs with a null parameter.
            tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("Command", source: this));
            GestureRecognizers.Add(tap);
        }
    }
}
