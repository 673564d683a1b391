/*
 * Wraps a single Image as the content of a ContentView and binds its source and its horizontal and
 * vertical layout options to this control's Source, HorizontalImageAlignment and
 * VerticalImageAlignment. The image ignores touches, so a tap anywhere on the view reaches the
 * view's tap recognizer, which runs the bound Command.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace Shared.Controls.Buttons
{
    /// <summary>
    /// An image placed by its horizontal and vertical alignment; a tap runs Command.
    /// </summary>
    public class ImageButton : ContentView
    {
        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create("Command", typeof(ICommand), typeof(ImageButton), null);

        public static readonly BindableProperty SourceProperty =
            BindableProperty.Create("Source", typeof(ImageSource), typeof(ImageButton), null);

        public static readonly BindableProperty HorizontalImageAlignmentProperty =
            BindableProperty.Create("HorizontalImageAlignment", typeof(LayoutOptions), typeof(ImageButton), LayoutOptions.Center);

        public static readonly BindableProperty VerticalImageAlignmentProperty =
            BindableProperty.Create("VerticalImageAlignment", typeof(LayoutOptions), typeof(ImageButton), LayoutOptions.Center);

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public ImageSource Source
        {
            get { return (ImageSource)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }

        public LayoutOptions HorizontalImageAlignment
        {
            get { return (LayoutOptions)GetValue(HorizontalImageAlignmentProperty); }
            set { SetValue(HorizontalImageAlignmentProperty, value); }
        }

        public LayoutOptions VerticalImageAlignment
        {
            get { return (LayoutOptions)GetValue(VerticalImageAlignmentProperty); }
            set { SetValue(VerticalImageAlignmentProperty, value); }
        }

        public ImageButton()
        {
            // Fill stretches the image to the bounds it is given and ignores its proportions.
            var image = new Image { Aspect = Aspect.Fill, InputTransparent = true };
            image.SetBinding(Image.SourceProperty, new Binding("Source", source: this));
            // The image's own layout options place it inside the ContentView; for example Start
            // horizontally and End vertically put it in the bottom-left corner.
            image.SetBinding(HorizontalOptionsProperty, new Binding("HorizontalImageAlignment", source: this));
            image.SetBinding(VerticalOptionsProperty, new Binding("VerticalImageAlignment", source: this));
            Content = image;

            var tap = new TapGestureRecognizer();
            // No CommandParameter is bound, so Command always runs with a null parameter.
            tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("Command", source: this));
            GestureRecognizers.Add(tap);
        }
    }
}
