/*
 * Draws one key as a Grid whose background comes from the colorBackgroundLight resource, with an
 * icon image and a bold centred label stacked in the same cell. The label's text, colour and size
 * and the icon's source and margin all bind to this key's own properties. A tap raises Clicked
 * with the key itself as sender, so one handler shared by many keys can read Value or Text from
 * the sender. Value is a plain property rather than a bindable one, so bindings cannot target it.
 */
using System;
using Xamarin.Forms;

namespace Shared.Controls.Buttons
{
    /// <summary>
    /// One key of an on-screen keypad. It shows its Text, or its IconImage when the text is empty,
    /// and a tap raises Clicked with the key as sender; Value is what the key enters.
    /// </summary>
    public class KeypadButton : Grid
    {
        public static readonly BindableProperty TextProperty =
            BindableProperty.Create("Text", typeof(string), typeof(KeypadButton), "");

        public static readonly BindableProperty TextSizeProperty =
            BindableProperty.Create("TextSize", typeof(double), typeof(KeypadButton), 20d);

        public static readonly BindableProperty ForegroundColorProperty =
            BindableProperty.Create("ForegroundColor", typeof(Color), typeof(KeypadButton), Color.Default);

        public static readonly BindableProperty IconImageProperty =
            BindableProperty.Create("IconImage", typeof(ImageSource), typeof(KeypadButton), null);

        public static readonly BindableProperty IconMarginProperty =
            BindableProperty.Create("IconMargin", typeof(Thickness), typeof(KeypadButton), new Thickness(0));

        /// <summary>
        /// Raised with EventArgs.Empty only, so handlers learn everything about the key from the
        /// sender.
        /// </summary>
        public event EventHandler Clicked;

        public string Value { get; set; }

        public Color ForegroundColor
        {
            get { return (Color)GetValue(ForegroundColorProperty); }
            set { SetValue(ForegroundColorProperty, value); }
        }

        public double TextSize
        {
            get { return (double)GetValue(TextSizeProperty); }
            set { SetValue(TextSizeProperty, value); }
        }

        public Thickness IconMargin
        {
            get { return (Thickness)GetValue(IconMarginProperty); }
            set { SetValue(IconMarginProperty, value); }
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public ImageSource IconImage
        {
            get { return (ImageSource)GetValue(IconImageProperty); }
            set { SetValue(IconImageProperty, value); }
        }

        public KeypadButton()
        {
            // A plain key is light with dark text; keypads set the dark style on their special keys.
            SetDynamicResource(BackgroundColorProperty, "colorBackgroundLight");
            // A value later set directly on ForegroundColor replaces this resource link.
            SetDynamicResource(ForegroundColorProperty, "fontDark");

            var icon = new Image { Aspect = Aspect.AspectFit, InputTransparent = true };
            icon.SetBinding(Image.SourceProperty, new Binding("IconImage", source: this));
            icon.SetBinding(MarginProperty, new Binding("IconMargin", source: this));
            // The icon is added before the label, so when both are set the text is drawn over the
            // icon.
            Children.Add(icon);

            var label = new Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
                FontAttributes = FontAttributes.Bold,
                InputTransparent = true
            };
            label.SetBinding(Label.TextProperty, new Binding("Text", source: this));
            label.SetBinding(Label.TextColorProperty, new Binding("ForegroundColor", source: this));
            label.SetBinding(Label.FontSizeProperty, new Binding("TextSize", source: this));
            Children.Add(label);

            var tap = new TapGestureRecognizer();
            // The recognizer's own sender is ignored and Clicked always gets this key; the
            // null-conditional call means a tap with no subscribers does nothing.
            tap.Tapped += (sender, e) => Clicked?.Invoke(this, EventArgs.Empty);
            GestureRecognizers.Add(tap);
        }
    }
}
