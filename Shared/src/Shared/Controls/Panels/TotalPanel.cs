/*
 * Lays out one column per total line from the list in its BindingContext, through BindableLayout,
 * each column holding a label text over a value text. The panel's font colour, size and attributes
 * are bound into every text it creates, so changing them restyles all lines at once, and BackColor
 * is copied into the panel's background.
 */
using Xamarin.Forms;

namespace Shared.Controls.Panels
{
    /// <summary>
    /// Shows total lines side by side, each its label over its value. The panel's BindingContext is
    /// the list of lines (objects with Label, Value and Visible, such as an order's totals of one
    /// section), so hosts bind it to their TotalModel.
    /// </summary>
    public class TotalPanel : StackLayout
    {
        public static readonly BindableProperty BackColorProperty =
            BindableProperty.Create("BackColor", typeof(Color), typeof(TotalPanel), Color.Default,
                propertyChanged: (bindable, oldValue, newValue) => ((TotalPanel)bindable).BackgroundColor = (Color)newValue);

        public static readonly BindableProperty FontColorProperty =
            BindableProperty.Create("FontColor", typeof(Color), typeof(TotalPanel), Color.Default);

        public static readonly BindableProperty FontSizeProperty =
            BindableProperty.Create("FontSize", typeof(double), typeof(TotalPanel), 14d);

        public static readonly BindableProperty FontAttributesProperty =
            BindableProperty.Create("FontAttributes", typeof(FontAttributes), typeof(TotalPanel), FontAttributes.Bold);

        public Color BackColor
        {
            get { return (Color)GetValue(BackColorProperty); }
            set { SetValue(BackColorProperty, value); }
        }

        public Color FontColor
        {
            get { return (Color)GetValue(FontColorProperty); }
            set { SetValue(FontColorProperty, value); }
        }

        public double FontSize
        {
            get { return (double)GetValue(FontSizeProperty); }
            set { SetValue(FontSizeProperty, value); }
        }

        public FontAttributes FontAttributes
        {
            get { return (FontAttributes)GetValue(FontAttributesProperty); }
            set { SetValue(FontAttributesProperty, value); }
        }

        public TotalPanel()
        {
            Orientation = StackOrientation.Horizontal;
            Spacing = 0;
            // The default text colour comes from the fontDark resource.
            SetDynamicResource(FontColorProperty, "fontDark");

            BindableLayout.SetItemTemplate(this, new DataTemplate(createLine));
            // The path "." makes ItemsSource the BindingContext itself, so assigning a new context
            // rebuilds the columns.
            SetBinding(BindableLayout.ItemsSourceProperty, new Binding("."));
        }

        private View createLine()
        {
            // FillAndExpand lets the visible lines share the panel's width; a line whose Visible
            // is false is hidden.
            var line = new StackLayout { Spacing = 0, HorizontalOptions = LayoutOptions.FillAndExpand };
            line.SetBinding(IsVisibleProperty, "Visible");
            line.Children.Add(createText("Label"));
            line.Children.Add(createText("Value"));
            return line;
        }

        private Label createText(string path)
        {
            var text = new Label { HorizontalTextAlignment = TextAlignment.Center };
            // Text binds to the line item, the template's BindingContext, while the style bindings
            // below take the panel as source.
            text.SetBinding(Label.TextProperty, path);
            text.SetBinding(Label.TextColorProperty, new Binding("FontColor", source: this));
            text.SetBinding(Label.FontSizeProperty, new Binding("FontSize", source: this));
            text.SetBinding(Label.FontAttributesProperty, new Binding("FontAttributes", source: this));
            return text;
        }
    }
}
