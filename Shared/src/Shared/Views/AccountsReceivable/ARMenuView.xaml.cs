using Shared.Controls.Buttons;
using Shared.Controls.Pages;
using Shared.Controls.Panels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.Views.AccountsReceivable
{
    public partial class ARMenuView : MOBIContentPage
    {
        #region Initialization

        /// <summary>
        /// Creates the GUI objects and defines the binding to the view model properties.
        /// </summary>
        private void InitializeComponent()
        {
            gridPage = new Grid();
            ctlHeader = new HeaderPanel();
            lstHeader = new ListView(ListViewCachingStrategy.RecycleElement);
            btnBack = new NavigationButton();

            SetBinding(MOBIContentPage.BackCommandProperty, new Binding("BackCommand"));

            Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.SetUseSafeArea(On<Xamarin.Forms.PlatformConfiguration.iOS>(), true);

            SetDynamicResource(Xamarin.Forms.VisualElement.StyleProperty, "pageStyle");

            gridPage.RowSpacing = 0;
            gridPage.ColumnSpacing = 0;

            // Assign row heights

            RowDefinition dataRow1 = new RowDefinition { Height = new GridLength(50, GridUnitType.Absolute) };
            gridPage.RowDefinitions.Add(dataRow1);

            RowDefinition dataRow2 = new RowDefinition { Height = new GridLength(100, GridUnitType.Absolute) };
            gridPage.RowDefinitions.Add(dataRow2);

            RowDefinition dataRow3 = new RowDefinition { Height = new GridLength(1, GridUnitType.Star) };
            gridPage.RowDefinitions.Add(dataRow3);

            RowDefinition dataRow4 = new RowDefinition { Height = new GridLength(90, GridUnitType.Absolute) };
            gridPage.RowDefinitions.Add(dataRow4);

            RowDefinition dataRow5 = new RowDefinition { Height = new GridLength(60, GridUnitType.Absolute) };
            gridPage.RowDefinitions.Add(dataRow5);

            // Assign column widths
            ColumnDefinition dataColumn0 = new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) };
            gridPage.ColumnDefinitions.Add(dataColumn0);

            ColumnDefinition dataColumn2 = new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) };
            gridPage.ColumnDefinitions.Add(dataColumn2);

            // Header Stuff
            #region Header
            ctlHeader.SettingsEnabled = true;
            ctlHeader.SetBinding(HeaderPanel.TopLineProperty, new Binding("PrimaryHeaderDisplayString"));
            ctlHeader.SetBinding(HeaderPanel.BottomLineProperty, new Binding("SecondaryHeaderDisplayString"));
            ctlHeader.SetBinding(HeaderPanel.HamburgerHeaderProperty, new Binding("SlideoutHeaderString"));
            ctlHeader.SetBinding(HeaderPanel.MenuOptionsProperty, new Binding("HamburgerMenuItems"));
            ctlHeader.SetBinding(HeaderPanel.SlideoutCommandProperty, new Binding("SlideoutCommand"));
            ctlHeader.SetValue(Grid.RowProperty, 0);
            ctlHeader.SetValue(Grid.ColumnProperty, 0);
            ctlHeader.SetValue(Grid.ColumnSpanProperty, 2);

            gridPage.Children.Add(ctlHeader);
            #endregion

            // Cells
            #region Cells
            lstHeader.SeparatorVisibility = SeparatorVisibility.None;
            lstHeader.BackgroundColor = Color.FromHex("#F2F2F2");
            lstHeader.HasUnevenRows = true;
            lstHeader.SetBinding(ListView.ItemsSourceProperty, new Binding("HeaderDetails"));
            lstHeader.SetValue(Grid.RowProperty, 1);
            lstHeader.SetValue(Grid.ColumnSpanProperty, 2);

            var pageCellTemplate = new DataTemplate(LoadHeaderDetailTemplate);

            lstHeader.SetValue(ListView.ItemTemplateProperty, pageCellTemplate);

            gridPage.Children.Add(lstHeader);

            var topContentLayout = new StackLayout { Spacing = 3 };
            topContentLayout.SetValue(Grid.RowProperty, 2);
            topContentLayout.SetValue(Grid.ColumnSpanProperty, 2);

            // Summary Section

            var summaryLayout = new Grid
            {
                BackgroundColor = Color.White,
                Padding = new Thickness(0),
                RowSpacing = 0,
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill,
                Margin = new Thickness(0)
            };

            summaryLayout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20, GridUnitType.Absolute) });
            summaryLayout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20, GridUnitType.Absolute) });
            summaryLayout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20, GridUnitType.Absolute) });
            summaryLayout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Absolute) });

            summaryLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            summaryLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(80, GridUnitType.Absolute) });
            summaryLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(80, GridUnitType.Absolute) });

            Label lblPayment = new Label
            {
                Text = "Payment",
                FontSize = 12,
                FontAttributes = FontAttributes.Bold,
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill,

                Margin = new Thickness(3)
            };
            lblPayment.SetDynamicResource(Label.TextColorProperty, "fontDark");

            summaryLayout.Children.Add(lblPayment);

            Label lblParenthesis = new Label
            {
                Text = "(tap to edit)",
                TextColor = Color.DimGray,
                FontSize = 12,
                FontAttributes = FontAttributes.Italic,
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalTextAlignment = TextAlignment.Start,
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill,
                Margin = new Thickness(3)
            };

            summaryLayout.Children.Add(lblParenthesis, 0, 1);

            Label lblCash = new Label
            {
                Text = "Cash:",
                FontSize = 12,
                FontAttributes = FontAttributes.Bold,
                HorizontalTextAlignment = TextAlignment.End,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill,
                Margin = new Thickness(3)
            };

            summaryLayout.Children.Add(lblCash, 1, 0);
            lblCash.SetBinding(Label.TextColorProperty, new Binding("PaymentCashColor"));

            Label lblCheck = new Label
            {
                Text = "Check:",

                FontSize = 12,
                FontAttributes = FontAttributes.Bold,
                HorizontalTextAlignment = TextAlignment.End,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill,
                Margin = new Thickness(3)
            };

            summaryLayout.Children.Add(lblCheck, 1, 1);
            lblCheck.SetBinding(Label.TextColorProperty, new Binding("PaymentCheckColor"));

            Label lblCashValue = new Label
            {
                FontSize = 12,
                FontAttributes = FontAttributes.Bold,
                HorizontalTextAlignment = TextAlignment.End,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill,
                Margin = new Thickness(3)
            };

            summaryLayout.Children.Add(lblCashValue, 2, 0);
            lblCashValue.SetBinding(Label.TextProperty, new Binding("PaymentCashText"));
            lblCashValue.SetBinding(Label.TextColorProperty, new Binding("PaymentCashColor"));

            Label lblCheckValue = new Label
            {
                FontSize = 12,
                FontAttributes = FontAttributes.Bold,
                HorizontalTextAlignment = TextAlignment.End,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill,
                Margin = new Thickness(3)
            };

            summaryLayout.Children.Add(lblCheckValue, 2, 1);
            lblCheckValue.SetBinding(Label.TextProperty, new Binding("PaymentCheckText"));
            lblCheckValue.SetBinding(Label.TextColorProperty, new Binding("PaymentCheckColor"));

            BoxView seperationLine = new BoxView
            {
                Color = Color.FromHex("#6B6B6B"),
            };

            summaryLayout.Children.Add(seperationLine, 0, 3);
            seperationLine.SetValue(Grid.ColumnSpanProperty, 3);

            var paymentTappedView = new Grid();

            paymentTappedView.SetValue(Grid.RowSpanProperty, 4);
            paymentTappedView.SetValue(Grid.ColumnSpanProperty, 3);
            var paymentTappedViewGestureRecognizer = new TapGestureRecognizer();
            paymentTappedViewGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("PayCommand"));
            paymentTappedView.GestureRecognizers.Add(paymentTappedViewGestureRecognizer);

            summaryLayout.Children.Add(paymentTappedView);

            topContentLayout.Children.Add(summaryLayout);

            // Invoice Section

            Grid invoiceLayout = new Grid
            {
                BackgroundColor = Color.White,
                Padding = new Thickness(0),
                RowSpacing = 0,
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill,
                Margin = new Thickness(0),

            };

            invoiceLayout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20, GridUnitType.Absolute) });
            invoiceLayout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20, GridUnitType.Absolute) });
            invoiceLayout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20, GridUnitType.Absolute) });
            invoiceLayout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Absolute) });

            invoiceLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            invoiceLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(160, GridUnitType.Absolute) });
            invoiceLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(80, GridUnitType.Absolute) });

            Label lblInvoices = new Label
            {
                Text = "Invoices",
                FontSize = 12,
                FontAttributes = FontAttributes.Bold,
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill,
                Margin = new Thickness(3)
            };
            lblInvoices.SetDynamicResource(Label.TextColorProperty, "fontDark");

            invoiceLayout.Children.Add(lblInvoices);

            Label lblInvoicesValue = new Label
            {
                Text = "(tap to edit)",
                TextColor = Color.DimGray,
                FontSize = 12,
                FontAttributes = FontAttributes.Italic,
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalTextAlignment = TextAlignment.Start,
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill,
                Margin = new Thickness(3)
            };

            invoiceLayout.Children.Add(lblInvoicesValue, 0, 1);

            Label lblInvoiceTotal = new Label
            {
                Text = "Total All Invoices:",
                FontSize = 12,
                FontAttributes = FontAttributes.Bold,
                HorizontalTextAlignment = TextAlignment.End,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill,
                Margin = new Thickness(3)
            };

            invoiceLayout.Children.Add(lblInvoiceTotal, 1, 0);
            lblInvoiceTotal.SetBinding(Label.TextColorProperty, new Binding("InvoiceTotalColor"));

            Label lblInvoiceTotalCurrent = new Label
            {
                Text = "Total Current Payment:",
                FontSize = 12,
                FontAttributes = FontAttributes.Bold,
                HorizontalTextAlignment = TextAlignment.End,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill,
                Margin = new Thickness(3)
            };

            invoiceLayout.Children.Add(lblInvoiceTotalCurrent, 1, 1);
            lblInvoiceTotalCurrent.SetBinding(Label.TextColorProperty, new Binding("InvoicePaidColor"));

            Label lblInvoicePaid = new Label
            {
                FontSize = 12,
                FontAttributes = FontAttributes.Bold,
                HorizontalTextAlignment = TextAlignment.End,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill,
                Margin = new Thickness(3)
            };

            invoiceLayout.Children.Add(lblInvoicePaid, 2, 0);
            lblInvoicePaid.SetBinding(Label.TextProperty, new Binding("InvoiceTotalText"));
            lblInvoicePaid.SetBinding(Label.TextColorProperty, new Binding("InvoiceTotalColor"));

            Label lblInvoicePaidCurrent = new Label
            {
                FontSize = 12,
                FontAttributes = FontAttributes.Bold,
                HorizontalTextAlignment = TextAlignment.End,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill,
                Margin = new Thickness(3)
            };

            invoiceLayout.Children.Add(lblInvoicePaidCurrent, 2, 1);
            lblInvoicePaidCurrent.SetBinding(Label.TextProperty, new Binding("InvoicePaidText"));
            lblInvoicePaidCurrent.SetBinding(Label.TextColorProperty, new Binding("InvoicePaidColor"));

            var invoiceTappedView = new Grid
            {
                Padding = new Thickness(0),
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill,
                Margin = new Thickness(0)
            };

            invoiceTappedView.SetValue(Grid.RowSpanProperty, 4);
            invoiceTappedView.SetValue(Grid.ColumnSpanProperty, 3);
            var invoiceTappedViewGestureRecognizer = new TapGestureRecognizer();
            invoiceTappedViewGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("InvoiceCommand"));
            invoiceTappedView.GestureRecognizers.Add(invoiceTappedViewGestureRecognizer);

            invoiceLayout.Children.Add(invoiceTappedView);

            topContentLayout.Children.Add(invoiceLayout);

            // Clear Section

            var btnFooterClear = new Grid
            {
                Padding = new Thickness(0),
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill,
                Margin = new Thickness(0),
            };

            btnFooterClear.SetDynamicResource(Grid.BackgroundColorProperty, "colorBackgroundDark");
            btnFooterClear.RowDefinitions.Add(new RowDefinition { Height = new GridLength(30, GridUnitType.Absolute) });

            Label lblFooterRedo = new Label
            {
                Text = "CLEAR / START OVER",
                FontSize = 12,
                FontAttributes = FontAttributes.Bold,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill,
                Margin = new Thickness(3)
            };
            lblFooterRedo.SetDynamicResource(Label.TextColorProperty, "fontLight");

            btnFooterClear.Children.Add(lblFooterRedo, 0, 0);

            var clearTappedView = new Grid();
            clearTappedView.SetValue(Grid.RowSpanProperty, 1);
            clearTappedView.SetValue(Grid.ColumnSpanProperty, 1);

            var btnFooterClearTapGestureRecognizer = new TapGestureRecognizer();
            btnFooterClearTapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ClearCommand"));
            clearTappedView.GestureRecognizers.Add(btnFooterClearTapGestureRecognizer);

            btnFooterClear.Children.Add(clearTappedView);

            topContentLayout.Children.Add(btnFooterClear);

            gridPage.Children.Add(topContentLayout);

            #endregion

            // Footer

            #region Footer

            var btnFooter = new Grid
            {
                Padding = new Thickness(0),
                RowSpacing = 0,
                ColumnSpacing = 0,
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill,
                Margin = new Thickness(0)
            };

            btnFooter.SetValue(Grid.RowProperty, 4);
            btnFooter.SetValue(Grid.ColumnProperty, 0);
            btnFooter.SetValue(Grid.ColumnSpanProperty, 2);

            btnFooter.SetDynamicResource(Grid.BackgroundColorProperty, "colorBackgroundDark");
            btnFooter.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) });
            btnFooter.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) });
            btnFooter.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) });

            btnBack.Text = "DONE";
            btnBack.SetDynamicResource(NavigationButton.BackColorProperty, "colorBackgroundDark");
            btnBack.ImageIcon = (ImageSource)((IMarkupExtension)new ImageResourceExtension
            {
                Source = "Shared.Resources.Images.circle_back.png"
            }).ProvideValue(null);
            btnBack.TextPadding = new Thickness(3, 0, 0, 0);
            btnBack.IconAlignment = LayoutOptions.Start;
            btnBack.ImagePadding = new Thickness(5, 5, 5, 5);
            btnBack.HorizontalTextAlignment = TextAlignment.Start;
            btnBack.HorizontalOptions = LayoutOptions.Fill;
            btnBack.VerticalOptions = LayoutOptions.Fill;
            btnBack.SetBinding(NavigationButton.CommandProperty, new Binding("BackCommand"));

            btnFooter.Children.Add(btnBack, 0, 0);

            ShortcutButton btnShortcut = new ShortcutButton();
            btnShortcut.SetDynamicResource(ShortcutButton.BackColorProperty, "colorBackgroundDark");
            btnShortcut.ImageIcon = (ImageSource)((IMarkupExtension)new ImageResourceExtension
            {
                Source = "Shared.Resources.Images.circle_shortcut.png"
            }).ProvideValue(null);
            btnShortcut.SetBinding(ShortcutButton.TextProperty, new Binding("Shortcuts[0].Label"));
            btnShortcut.SetBinding(Xamarin.Forms.VisualElement.IsVisibleProperty, new Binding("Shortcuts[0].IsVisible"));
            btnShortcut.ImagePadding = new Thickness(0, 5, 0, 0);
            btnShortcut.FontSize = 10;
            btnShortcut.SetBinding(ShortcutButton.CommandProperty, new Binding("ShortcutCommand"));
            btnShortcut.SetBinding(ShortcutButton.CommandParameterProperty, new Binding("Shortcuts[0]"));

            btnFooter.Children.Add(btnShortcut, 1, 0);

            NavigationButton btnSend = new NavigationButton();

            btnSend.SetDynamicResource(NavigationButton.BackColorProperty, "colorBackgroundDark");
            btnSend.Text = "SEND";
            btnSend.SetBinding(Xamarin.Forms.VisualElement.IsVisibleProperty, new Binding("IsSendVisible"));
            btnSend.ImageIcon = (ImageSource)((IMarkupExtension)new ImageResourceExtension
            {
                Source = "Shared.Resources.Images.circle_send.png"
            }).ProvideValue(null);
            btnSend.ImagePadding = new Thickness(5, 5, 5, 5);
            btnSend.TextPadding = new Thickness(0, 0, 3, 0);
            btnSend.SetBinding(NavigationButton.CommandProperty, new Binding("SendCommand"));
            btnSend.HorizontalTextAlignment = TextAlignment.End;
            btnSend.HorizontalOptions = LayoutOptions.Fill;
            btnSend.VerticalOptions = LayoutOptions.Fill;
            btnSend.SetValue(Grid.RowProperty, 0);
            btnSend.SetValue(Grid.ColumnProperty, 2);

            btnFooter.Children.Add(btnSend);

            #endregion

            gridPage.Children.Add(btnFooter);

            Content = gridPage;
        }

        #endregion
    }
}
