/*
 * Stacks an icon over a label in a one-column Grid with two rows: the label row is only as tall as
 * its text, and the icon row takes all the height left over. The icon's source and margin, the
 * label's text and size, and the tap recognizer's Command and CommandParameter all bind to this
 * control's own properties. BackColor reaches the Grid's BackgroundColor through a change callback
 * rather than a binding. The label's text colour follows the fontLight theme resource.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace Shared.Controls.Buttons
{
    /// <summary>
    /// A small footer button: an icon above its text on a coloured back. A tap runs Command with
    /// CommandParameter.
    /// </summary>
    public class ShortcutButton : Grid
    {
        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create("Command", typeof(ICommand), typeof(ShortcutButton), null);

        public static readonly BindableProperty CommandParameterProperty =
            BindableProperty.Create("CommandParameter", typeof(object), typeof(ShortcutButton), null);

        public static readonly BindableProperty BackColorProperty =
            BindableProperty.Create("BackColor", typeof(Color), typeof(ShortcutButton), Color.Default,
                propertyChanged: (bindable, oldValue, newValue) => ((ShortcutButton)bindable).BackgroundColor = (Color)newValue);

        public static readonly BindableProperty TextProperty =
            BindableProperty.Create("Text", typeof(string), typeof(ShortcutButton), "");

        public static readonly BindableProperty FontSizeProperty =
            BindableProperty.Create("FontSize", typeof(double), typeof(ShortcutButton), 12d);

        public static readonly BindableProperty ImageIconProperty =
            BindableProperty.Create("ImageIcon", typeof(ImageSource), typeof(ShortcutButton), null);

        public static readonly BindableProperty ImagePaddingProperty =
            BindableProperty.Create("ImagePadding", typeof(Thickness), typeof(ShortcutButton), new Thickness(0));

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public object CommandParameter
        {
            get { return (object)GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }

        public Color BackColor
        {
            get { return (Color)GetValue(BackColorProperty); }
            set { SetValue(BackColorProperty, value); }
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

        public ImageSource ImageIcon
        {
            get { return (ImageSource)GetValue(ImageIconProperty); }
            set { SetValue(ImageIconProperty, value); }
        }

        public Thickness ImagePadding
        {
            get { return (Thickness)GetValue(ImagePaddingProperty); }
            set { SetValue(ImagePaddingProperty, value); }
        }

        public ShortcutButton()
        {
            // With no row spacing the label sits directly under the icon.
            RowSpacing = 0;
            // The Star row for the icon takes what the Auto label row leaves; for example a button
            // 60 high with a 16-high label gives the icon a 44-high row.
            RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var icon = new Image { Aspect = Aspect.AspectFit, InputTransparent = true };
            icon.SetBinding(Image.SourceProperty, new Binding("ImageIcon", source: this));
            icon.SetBinding(MarginProperty, new Binding("ImagePadding", source: this));
            // Children.Add(view, column, row) puts the icon at column 0, row 0, and the label
            // below it at row 1.
            Children.Add(icon, 0, 0);

            var label = new Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                FontAttributes = FontAttributes.Bold,
                InputTransparent = true
            };
            label.SetDynamicResource(Label.TextColorProperty, "fontLight");
            label.SetBinding(Label.TextProperty, new Binding("Text", source: this));
            label.SetBinding(Label.FontSizeProperty, new Binding("FontSize", source: this));
            Children.Add(label, 0, 1);

            var tap = new TapGestureRecognizer();
            tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("Command", source: this));
            // Binding the parameter lets one command shared by several shortcut buttons tell them
            // apart.
            tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("CommandParameter", source: this));
            GestureRecognizers.Add(tap);
        }
    }
}
