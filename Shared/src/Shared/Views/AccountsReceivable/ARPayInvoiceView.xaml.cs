/*
 * Builds an invoice payment page entirely in code: a 13-row, two-column grid holding a bound
 * header, invoice details, payment amounts, a numeric paid entry, a pay-in-full tap target and
 * cancel/apply buttons. Every value and action comes from bindings to the page's BindingContext,
 * so the view itself keeps no payment state. The constructor's InitializeComponent registers the
 * five named elements, then places the remaining children through the label factories. Text
 * changes in the entry reach TextChangedCommand through a behavior whose converter is looked up in
 * page, then application, resources.
 */
using Shared.Behaviors;
using Shared.Controls.Buttons;
using Shared.Controls.Pages;
using Shared.Controls.Panels;
using Shared.Views;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace Shared.Views.AccountsReceivable
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ARPayInvoiceView : MOBIContentPage
    {
        private HeaderPanel ctlHeader;
        private Label lblDescription;
        /// <summary>
        /// Two-way bound to Paid, limited to 8 characters and shown with a numeric keyboard.
        /// </summary>
        private Entry entry;
        private NavigationButton btnBack;
        private NavigationButton btnComplete;

        public ARPayInvoiceView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Row heights are parsed from strings, so the single "*" row (index 11) takes all spare
        /// height and pushes the 60-unit button bar in row 12 to the bottom of the page.
        /// </summary>
        private void InitializeComponent()
        {
            ctlHeader = new HeaderPanel();
            lblDescription = new Label();
            entry = new Entry();
            btnBack = new NavigationButton();
            btnComplete = new NavigationButton();

            var nameScope = NameScope.GetNameScope(this) ?? new NameScope();
            NameScope.SetNameScope(this, nameScope);
            RegisterElement(nameScope, "ctlHeader", ctlHeader);
            RegisterElement(nameScope, "lblDescription", lblDescription);
            RegisterElement(nameScope, "entry", entry);
            RegisterElement(nameScope, "btnBack", btnBack);
            RegisterElement(nameScope, "btnComplete", btnComplete);

            this.SetBinding(MOBIContentPage.BackCommandProperty, "BackCommand");
            SetDynamicResource(StyleProperty, "pageStyle");
            SetValue(Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.UseSafeAreaProperty, true);

            var layout = new Grid
            {
                RowSpacing = 3,
                ColumnSpacing = 0
            };
            foreach (var height in new[] { "50", "40", "20", "20", "20", "20", "20", "40", "40", "10", "40", "*", "60" })
            {
                layout.RowDefinitions.Add(new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString(height) });
            }
            layout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(4, GridUnitType.Star) });
            layout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) });

            ctlHeader.SetValue(HeaderPanel.SettingsEnabledProperty, true);
            ctlHeader.SetBinding(HeaderPanel.TopLineProperty, "PrimaryHeaderDisplayString");
            ctlHeader.SetBinding(HeaderPanel.BottomLineProperty, "SecondaryHeaderDisplayString");
            ctlHeader.SetBinding(HeaderPanel.HamburgerHeaderProperty, "SlideoutHeaderString");
            ctlHeader.SetBinding(HeaderPanel.MenuOptionsProperty, "HamburgerMenuItems");
            ctlHeader.SetBinding(HeaderPanel.SlideoutCommandProperty, "SlideoutCommand");
            Grid.SetRow(ctlHeader, 0);
            Grid.SetColumnSpan(ctlHeader, 2);
            layout.Children.Add(ctlHeader);

            lblDescription.Text = "Please Enter Invoice Payment";
            lblDescription.SetDynamicResource(Label.TextColorProperty, "fontDark");
            lblDescription.FontSize = 18;
            lblDescription.FontAttributes = FontAttributes.Bold;
            lblDescription.HorizontalTextAlignment = TextAlignment.Center;
            lblDescription.VerticalTextAlignment = TextAlignment.Center;
            Grid.SetRow(lblDescription, 1);
            Grid.SetColumnSpan(lblDescription, 2);
            layout.Children.Add(lblDescription);

            layout.Children.Add(CreateDetailLabel("NumberDisplay", 2));
            layout.Children.Add(CreateDetailLabel("Date", 3));
            layout.Children.Add(CreateDetailLabel("Description", 4));

            var unallocatedLabel = CreateAmountLabel(5, 0, TextAlignment.End, new Thickness(0, 5, 0, 0));
            unallocatedLabel.Text = "Unallocated Payment: ";
            layout.Children.Add(unallocatedLabel);

            var remainderLabel = CreateAmountLabel(5, 1, TextAlignment.End, new Thickness(0, 5, 30, 0));
            remainderLabel.SetBinding(Label.TextProperty, "Remainder");
            layout.Children.Add(remainderLabel);

            var amountLabel = CreateAmountLabel(6, 0, TextAlignment.End, new Thickness(0, 5, 0, 0));
            amountLabel.Text = "Amount: ";
            layout.Children.Add(amountLabel);

            var totalLabel = CreateAmountLabel(6, 1, TextAlignment.End, new Thickness(0, 5, 30, 0));
            totalLabel.SetBinding(Label.TextProperty, "Total");
            layout.Children.Add(totalLabel);

            var paidLabel = CreateAmountLabel(7, 0, TextAlignment.Center, new Thickness(0));
            paidLabel.Text = "Paid: ";
            layout.Children.Add(paidLabel);

            entry.IsSpellCheckEnabled = false;
            entry.IsTextPredictionEnabled = false;
            Grid.SetRow(entry, 7);
            Grid.SetColumn(entry, 1);
            entry.IsVisible = true;
            entry.FontSize = 16;
            entry.FontAttributes = FontAttributes.Bold;
            entry.Keyboard = Keyboard.Numeric;
            entry.ClearButtonVisibility = ClearButtonVisibility.Never;
            entry.BackgroundColor = Color.FromRgb(238, 238, 238);
            entry.TextColor = Color.Black;
            entry.Margin = new Thickness(20, 0, 20, 0);
            entry.HorizontalOptions = LayoutOptions.Fill;
            entry.VerticalOptions = LayoutOptions.Fill;
            entry.SetBinding(Entry.TextProperty, "Paid", BindingMode.TwoWay);
            entry.Placeholder = "";
            entry.MaxLength = 8;

            var textChangedBehavior = new EventToCommandBehavior();
            textChangedBehavior.SetValue(EventToCommandBehavior.EventNameProperty, "TextChanged");
            textChangedBehavior.SetBinding(EventToCommandBehavior.CommandProperty, "TextChangedCommand");
            textChangedBehavior.Converter = (IValueConverter)FindStaticResource("TextChangedConverter");
            entry.Behaviors.Add(textChangedBehavior);
            layout.Children.Add(entry);

            var unpaidLabel = CreateAmountLabel(8, 0, TextAlignment.Start, new Thickness(0, 0, 0, 5));
            unpaidLabel.Text = "Unpaid: ";
            layout.Children.Add(unpaidLabel);

            var unpaidValueLabel = CreateAmountLabel(8, 1, TextAlignment.Start, new Thickness(0, 0, 30, 5));
            unpaidValueLabel.SetBinding(Label.TextProperty, "Unpaid");
            layout.Children.Add(unpaidValueLabel);

            var payInFullLabel = new Label
            {
                Text = "Pay In Full",
                FontSize = 14,
                FontAttributes = FontAttributes.Bold,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill
            };
            payInFullLabel.SetDynamicResource(Label.TextColorProperty, "fontLight");
            var payInFullTap = new TapGestureRecognizer();
            payInFullTap.SetBinding(TapGestureRecognizer.CommandProperty, "FullCommand");
            payInFullLabel.GestureRecognizers.Add(payInFullTap);

            var innerFrame = new Frame
            {
                Padding = new Thickness(0),
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill,
                HasShadow = false,
                Margin = new Thickness(3),
                Content = payInFullLabel
            };
            innerFrame.SetDynamicResource(BackgroundColorProperty, "colorBackgroundDark");

            var outerFrame = new Frame
            {
                Padding = new Thickness(0),
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill,
                HasShadow = false,
                Margin = new Thickness(5, 0, 5, 0),
                Content = innerFrame
            };
            outerFrame.SetDynamicResource(BackgroundColorProperty, "colorBackgroundLight");
            Grid.SetRow(outerFrame, 10);
            Grid.SetColumnSpan(outerFrame, 2);
            layout.Children.Add(outerFrame);

            var buttonGrid = new Grid
            {
                RowSpacing = 0,
                ColumnSpacing = 0
            };
            Grid.SetRow(buttonGrid, 12);
            Grid.SetColumn(buttonGrid, 0);
            Grid.SetColumnSpan(buttonGrid, 2);
            buttonGrid.SetDynamicResource(BackgroundColorProperty, "colorBackgroundDark");
            buttonGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            buttonGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            btnBack.SetValue(NavigationButton.TextProperty, "CANCEL");
            btnBack.SetDynamicResource(NavigationButton.BackColorProperty, "colorBackgroundDark");
            btnBack.ImageIcon = LoadImage("Shared.Resources.Images.circle_back.png");
            btnBack.SetValue(NavigationButton.TextPaddingProperty, new Thickness(3, 0, 0, 0));
            btnBack.SetValue(NavigationButton.IconAlignmentProperty, LayoutOptions.Start);
            btnBack.SetValue(NavigationButton.ImagePaddingProperty, new Thickness(5));
            btnBack.SetValue(NavigationButton.HorizontalTextAlignmentProperty, TextAlignment.Start);
            btnBack.HorizontalOptions = LayoutOptions.Fill;
            btnBack.VerticalOptions = LayoutOptions.Fill;
            btnBack.SetBinding(NavigationButton.CommandProperty, "BackCommand");
            Grid.SetRow(btnBack, 0);
            Grid.SetColumn(btnBack, 0);
            buttonGrid.Children.Add(btnBack);

            btnComplete.SetDynamicResource(NavigationButton.BackColorProperty, "colorBackgroundDark");
            btnComplete.SetValue(NavigationButton.TextProperty, "APPLY");
            btnComplete.ImageIcon = LoadImage("Shared.Resources.Images.circle_next.png");
            btnComplete.SetValue(NavigationButton.ImagePaddingProperty, new Thickness(5));
            btnComplete.SetValue(NavigationButton.TextPaddingProperty, new Thickness(0, 0, 3, 0));
            btnComplete.SetValue(NavigationButton.HorizontalTextAlignmentProperty, TextAlignment.End);
            btnComplete.SetBinding(NavigationButton.CommandProperty, "ApplyCommand");
            btnComplete.HorizontalOptions = LayoutOptions.Fill;
            btnComplete.VerticalOptions = LayoutOptions.Fill;
            Grid.SetRow(btnComplete, 0);
            Grid.SetColumn(btnComplete, 1);
            buttonGrid.Children.Add(btnComplete);

            layout.Children.Add(buttonGrid);

            Content = layout;
        }

        private static void RegisterElement(INameScope nameScope, string name, Element element)
        {
            // Registration lets FindByName lookups on this page resolve the element by name.
            nameScope.RegisterName(name, element);
            // Keeps a StyleId that was already set, and only defaults it to the registered name.
            if (element.StyleId == null)
            {
                element.StyleId = name;
            }
        }

        /// <summary>
        /// Detail labels span both columns, so long invoice text is not cut at the 4:3 column
        /// split.
        /// </summary>
        private static Label CreateDetailLabel(string path, int row)
        {
            var label = new Label
            {
                FontSize = 13,
                VerticalOptions = LayoutOptions.FillAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Start,
                Margin = new Thickness(5, 0, 0, 0)
            };
            // The path is resolved against the BindingContext inherited from the page.
            label.SetBinding(Label.TextProperty, path);
            label.SetDynamicResource(Label.TextColorProperty, "fontDark");
            Grid.SetRow(label, row);
            Grid.SetColumn(label, 0);
            Grid.SetColumnSpan(label, 2);
            return label;
        }

        /// <summary>
        /// The verticalAlignment argument sets only the vertical text alignment; horizontal
        /// alignment is always End, so every amount label hugs the right edge of its column.
        /// </summary>
        private static Label CreateAmountLabel(int row, int column, TextAlignment verticalAlignment, Thickness margin)
        {
            var label = new Label
            {
                FontSize = 14,
                FontAttributes = FontAttributes.Bold,
                HorizontalTextAlignment = TextAlignment.End,
                VerticalTextAlignment = verticalAlignment,
                Margin = margin
            };
            label.SetDynamicResource(Label.TextColorProperty, "fontDark");
            Grid.SetRow(label, row);
            Grid.SetColumn(label, column);
            return label;
        }

        private static ImageSource LoadImage(string resource)
        {
            var extension = new ImageResourceExtension { Source = resource };
            // Passing null as the service provider works here because the Source is given as a
            // full embedded resource name.
            return (ImageSource)((IMarkupExtension)extension).ProvideValue(null);
        }

        private object FindStaticResource(string key)
        {
            // Page-level entries win over application-wide ones with the same key.
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                // If there is no current Application, the fallback yields null and the behavior
                // gets no converter.
                return value;
            }
            // Falls back to the application-wide dictionary when the page has no such key; the
            // indexer throws if the key is missing there too.
            return Application.Current?.Resources[key];
        }
    }
}
