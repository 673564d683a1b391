/*
 * Builds a two-column Grid holding an icon Image and a bold Label whose text colour comes from the
 * fontLight resource. placeIcon decides which column the icon takes: column 0 when IconAlignment
 * is Start and column 1 otherwise, with the icon's column sized Auto to fit it and the other
 * column sized Star to take the rest. The constructor runs placeIcon once after both children
 * exist, and the change callback on IconAlignment runs it again. BackColor reaches the Grid's
 * BackgroundColor through its own change callback rather than through a binding.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace Shared.Controls.Buttons
{
    /// <summary>
    /// A footer button: its text beside an icon on a coloured back. The icon sits at the end
    /// unless IconAlignment is Start; a tap runs Command.
    /// </summary>
    public class NavigationButton : Grid
    {
        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create("Command", typeof(ICommand), typeof(NavigationButton), null);

        public static readonly BindableProperty BackColorProperty =
            BindableProperty.Create("BackColor", typeof(Color), typeof(NavigationButton), Color.Default,
                propertyChanged: (bindable, oldValue, newValue) => ((NavigationButton)bindable).BackgroundColor = (Color)newValue);

        public static readonly BindableProperty TextProperty =
            BindableProperty.Create("Text", typeof(string), typeof(NavigationButton), "");

        public static readonly BindableProperty TextPaddingProperty =
            BindableProperty.Create("TextPadding", typeof(Thickness), typeof(NavigationButton), new Thickness(0));

        public static readonly BindableProperty HorizontalTextAlignmentProperty =
            BindableProperty.Create("HorizontalTextAlignment", typeof(TextAlignment), typeof(NavigationButton), TextAlignment.Center);

        public static readonly BindableProperty ImageIconProperty =
            BindableProperty.Create("ImageIcon", typeof(ImageSource), typeof(NavigationButton), null);

        public static readonly BindableProperty ImagePaddingProperty =
            BindableProperty.Create("ImagePadding", typeof(Thickness), typeof(NavigationButton), new Thickness(0));

        /// <summary>
        /// The default is End, so the icon sits after the text unless Start is given; Center, Fill
        /// and any other alignment also put it at the end, because placeIcon tests only for Start.
        /// </summary>
        public static readonly BindableProperty IconAlignmentProperty =
            BindableProperty.Create("IconAlignment", typeof(LayoutOptions), typeof(NavigationButton), LayoutOptions.End,
                propertyChanged: (bindable, oldValue, newValue) => ((NavigationButton)bindable).placeIcon());

        /// <summary>
        /// Kept as fields so placeIcon can move the icon and label between the columns after
        /// construction.
        /// </summary>
        private Image icon;
        private Label label;

        public Color BackColor
        {
            get { return (Color)GetValue(BackColorProperty); }
            set { SetValue(BackColorProperty, value); }
        }

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public Thickness TextPadding
        {
            get { return (Thickness)GetValue(TextPaddingProperty); }
            set { SetValue(TextPaddingProperty, value); }
        }

        public TextAlignment HorizontalTextAlignment
        {
            get { return (TextAlignment)GetValue(HorizontalTextAlignmentProperty); }
            set { SetValue(HorizontalTextAlignmentProperty, value); }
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

        public LayoutOptions IconAlignment
        {
            get { return (LayoutOptions)GetValue(IconAlignmentProperty); }
            set { SetValue(IconAlignmentProperty, value); }
        }

        public NavigationButton()
        {
            // With no spacing the two columns touch, and ImagePadding and TextPadding margins give
            // any gaps.
            RowSpacing = 0;
            ColumnSpacing = 0;
            // Both columns get real widths only when placeIcon runs below.
            ColumnDefinitions.Add(new ColumnDefinition());
            ColumnDefinitions.Add(new ColumnDefinition());

            icon = new Image { Aspect = Aspect.AspectFit, InputTransparent = true };
            icon.SetBinding(Image.SourceProperty, new Binding("ImageIcon", source: this));
            icon.SetBinding(MarginProperty, new Binding("ImagePadding", source: this));
            Children.Add(icon);

            label = new Label
            {
                VerticalTextAlignment = TextAlignment.Center,
                FontAttributes = FontAttributes.Bold,
                InputTransparent = true
            };
            label.SetDynamicResource(Label.TextColorProperty, "fontLight");
            label.SetBinding(Label.TextProperty, new Binding("Text", source: this));
            label.SetBinding(MarginProperty, new Binding("TextPadding", source: this));
            // The alignment places the text within its own column, not across the whole button.
            label.SetBinding(Label.HorizontalTextAlignmentProperty, new Binding("HorizontalTextAlignment", source: this));
            Children.Add(label);
            // This has to follow both Children.Add calls because it sets their columns; with the
            // default End, column 0 becomes Star for the label and column 1 Auto for the icon.
            placeIcon();

            var tap = new TapGestureRecognizer();
            tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("Command", source: this));
            GestureRecognizers.Add(tap);
        }

        /// <summary>
        /// The icon takes a column of its own width at the start or the end; the text fills the other.
        /// </summary>
        private void placeIcon()
        {
            // Only the Alignment part is compared, so StartAndExpand also puts the icon first.
            int iconColumn = IconAlignment.Alignment == LayoutAlignment.Start ? 0 : 1;
            ColumnDefinitions[iconColumn].Width = GridLength.Auto;
            // 1 - iconColumn names the other column, so 0 gives 1 and 1 gives 0.
            ColumnDefinitions[1 - iconColumn].Width = GridLength.Star;
            SetColumn(icon, iconColumn);
            SetColumn(label, 1 - iconColumn);
        }
    }
}
