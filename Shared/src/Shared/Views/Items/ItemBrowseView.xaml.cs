/*
 * Builds an item-browsing page entirely in code as a single seven-row grid, top to bottom: a
 * header with a horizontally scrolling strip, a filter/sort caption, a search bar, the item list,
 * a visible-item caption, a totals panel, and a row of navigation and shortcut buttons. Nearly
 * every value, command and several row heights come from bindings to property paths on the page's
 * BindingContext, which this class never assigns, so the page shows structure only until a context
 * is set. The constructor calls InitializeComponent once, and that method assigns the finished
 * grid to Content as its final step.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Shared.Controls.Buttons;
using Shared.Controls.Pages;
using Shared.Controls.Panels;
using Shared.Converters;

namespace Shared.Views.Items
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ItemBrowseView : MOBIContentPage
	{
		public ItemBrowseView ()
		{
			// Builds the whole visual tree in code; none of the bindings made inside produce
			// values until a BindingContext is assigned to the page.
			InitializeComponent ();
		}

		/// <summary>
		/// Creates, binds and lays out every control in a fixed order; children added later to the
		/// same grid cell are drawn above earlier ones, so reordering Children.Add calls changes
		/// what overlaps what.
		/// </summary>
		private void InitializeComponent ()
		{
			// Replaces the page's resource dictionary with a new one holding only this converter
			// under the key TemplateConverter, so any page-level resources that existed before are
			// dropped.
			this.Resources = new ResourceDictionary ();
			this.Resources.Add ("TemplateConverter", new GroupHeaderConverter ());
			// Tells iOS to lay the page out inside the safe-area insets; other platforms ignore
			// this platform-specific property.
			SetValue (Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.UseSafeAreaProperty, true);

            // The style is resolved by key through the resource lookup chain and re-applied if the
            // resource behind pageStyle is later replaced.
            SetDynamicResource (StyleProperty, "pageStyle");
            SetWhiteDefaultColor = false;

            this.SetBinding(BackgroundColorProperty, "BackgroundColor");

            // The same BackCommand path is bound again to the DONE button below, so the page-level
            // back action and the button invoke one command.
            this.SetBinding(MOBIContentPage.BackCommandProperty, "BackCommand");

            // RowSpacing and ColumnSpacing of zero mean row heights sum exactly to the page height
            // with no gaps between bands.
            gridMain = new Grid ();
            gridMain.RowSpacing = 0;
            gridMain.ColumnSpacing = 0;

            // Rows in order: 0 header (50), 1 filter caption (bound), 2 search (bound), 3 list
            // (star), 4 visible-item caption (20), 5 totals (bound), 6 buttons (60). Worked
            // example: on a 700-unit page with filter 0, search 40 and totals 0, the list gets 700
            // - 50 - 40 - 20 - 60 = 530.
            RowDefinition rd3 = new RowDefinition() { Height = new GridLength (50) };
            gridMain.RowDefinitions.Add (rd3);

            RowDefinition rdFilter = new RowDefinition();
            // The bound height paths must supply row heights; the row keeps that height even when
            // its content is hidden, so visibility and height are controlled separately.
            rdFilter.SetBinding (RowDefinition.HeightProperty, "FilterTextHeight");
            gridMain.RowDefinitions.Add (rdFilter);

            RowDefinition rdSearch = new RowDefinition();
            rdSearch.SetBinding (RowDefinition.HeightProperty, "SearchRowHeight");
            gridMain.RowDefinitions.Add (rdSearch);

            RowDefinition rd4 = new RowDefinition { Height = GridLength.Star };
            gridMain.RowDefinitions.Add (rd4);

            RowDefinition rdVisibleItems = new RowDefinition { Height = new GridLength (20) };
            gridMain.RowDefinitions.Add (rdVisibleItems);

            RowDefinition rdTotal = new RowDefinition();
            rdTotal.SetBinding (RowDefinition.HeightProperty, "TotalRowHeight");
            gridMain.RowDefinitions.Add (rdTotal);

            RowDefinition rd5 = new RowDefinition { Height = new GridLength (60) };
            gridMain.RowDefinitions.Add (rd5);


            ColumnDefinition cd1 = new ColumnDefinition() { Width = new GridLength (1, GridUnitType.Star) };
            gridMain.ColumnDefinitions.Add (cd1);

                // The header fills row 0 but is added before the scroll strip, so the strip is
                // drawn over it wherever the two overlap.
                ctlHeader = new HeaderPanel ();
                ctlHeader.SettingsEnabled = true;
                ctlHeader.SetBinding (HeaderPanel.TopLineProperty, "PrimaryHeaderDisplayString");
                ctlHeader.SetBinding (HeaderPanel.BottomLineProperty, "SecondaryHeaderDisplayString");
                ctlHeader.SetBinding (HeaderPanel.HamburgerHeaderProperty, "SlideoutHeaderString");
                ctlHeader.SetBinding (HeaderPanel.MenuOptionsProperty, "HamburgerMenuItems");
                ctlHeader.SetBinding (HeaderPanel.SlideoutCommandProperty, "SlideoutCommand");

                ctlHeader.SetValue (Grid.RowProperty, 0);
                ctlHeader.SetValue (Grid.ColumnProperty, 0);
                ctlHeader.SetValue (Grid.ColumnSpanProperty, 1);


                gridMain.Children.Add (ctlHeader);

                // stackButtons is empty after this method; whatever is later added to it lays out
                // left to right with no spacing and scrolls inside sFilter.
                stackButtons = new StackLayout
                {
                    Margin = new Thickness (0, 0, 0, 0),
                    Orientation = StackOrientation.Horizontal,
                    Spacing = 0,
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    VerticalOptions = LayoutOptions.Fill
                };
                stackButtons.SetValue (Grid.RowProperty, 0);
                stackButtons.SetDynamicResource (VisualElement.BackgroundColorProperty, "colorBackgroundDark");

                // The 55-unit left margin keeps the strip off the leftmost part of row 0, leaving
                // that part of the header uncovered while the rest of the row is overlaid by the
                // strip.
                ScrollView sFilter = new ScrollView
                {
                    Margin = new Thickness (55, 0, 0, 0),
                    Orientation = ScrollOrientation.Horizontal,
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill,
                    Content = stackButtons
                };
                sFilter.SetValue (Grid.RowProperty, 0);
                sFilter.SetDynamicResource (VisualElement.BackgroundColorProperty, "colorBackgroundDark");

                gridMain.Children.Add (sFilter);

                // Visibility comes from HasFilterText while the row height comes from
                // FilterTextHeight; if the height is nonzero but HasFilterText is false, row 1
                // stays open and empty.
                Grid gridFilterArea = new Grid
                {
                    ColumnSpacing = 0
                };
                gridFilterArea.SetValue (Grid.RowProperty, 1);
                gridFilterArea.SetBinding (Grid.IsVisibleProperty, "HasFilterText");
                // The caption fills the whole filter row with a light gray background and bold
                // 12-point black centered text bound to FilterSortText.
                Label lblFilterSortExp = new Label
                {
                    HorizontalTextAlignment = TextAlignment.Center
                };
                lblFilterSortExp.SetBinding (Label.TextProperty, "FilterSortText");
                lblFilterSortExp.SetValue (Grid.ColumnProperty, 0);
                lblFilterSortExp.SetValue (VisualElement.BackgroundColorProperty, Color.LightGray);
                lblFilterSortExp.SetValue (Label.VerticalTextAlignmentProperty, TextAlignment.Center);
                lblFilterSortExp.SetValue (Label.TextColorProperty, Color.Black);
                lblFilterSortExp.SetValue (Label.FontSizeProperty, 12.0);
                lblFilterSortExp.SetValue (View.MarginProperty, new Thickness (0));
                lblFilterSortExp.SetValue (Label.FontAttributesProperty, FontAttributes.Bold);
                gridFilterArea.Children.Add (lblFilterSortExp);
                gridMain.Children.Add (gridFilterArea);


                // Fixed at 40 units tall and aligned to the top of row 2, so if SearchRowHeight is
                // larger the extra space stays below the bar. Columns are 60, star, 60: on a
                // 360-wide page the entry gets 240.
                Grid gridSearch = new Grid
                {
                    HeightRequest = 40,
                    RowSpacing = 0,
                    ColumnSpacing = 0,
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Start
                };
                gridSearch.SetBinding (Grid.IsVisibleProperty, "IsSearchVisible");
                gridSearch.SetValue (Grid.RowProperty, 2);
                ColumnDefinition cdIconCancel = new ColumnDefinition { Width = new GridLength (60) };
                gridSearch.ColumnDefinitions.Add (cdIconCancel);
                ColumnDefinition cdSearch = new ColumnDefinition { Width = GridLength.Star };
                gridSearch.ColumnDefinitions.Add (cdSearch);
                ColumnDefinition cdIconSearch = new ColumnDefinition { Width = new GridLength (60) };
                gridSearch.ColumnDefinitions.Add (cdIconSearch);

                // ImageResourceExtension is called directly in code with a null service provider
                // and its result cast to ImageSource, so it must yield an ImageSource without any
                // XAML context; the same pattern is used for every icon below.
                CircleButton btnBarcode = new CircleButton {
                    ForeImage = (ImageSource)((IMarkupExtension)new ImageResourceExtension { Source = "Shared.Resources.Images.circle_barcode.png" }).ProvideValue (null),
                    HeightRequest = 40,
                    WidthRequest = 40,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,
                    Margin = new Thickness (0)
                };
                // The scan button appears only when AllowCameraScanning is true, leaving its
                // 60-unit column empty otherwise.
                btnBarcode.SetBinding (CircleButton.IsVisibleProperty, "AllowCameraScanning");
                btnBarcode.SetValue (Grid.RowProperty, 0);
                btnBarcode.SetValue (Grid.ColumnProperty, 0);

                btnBarcode.SetBinding (CircleButton.CommandProperty, "CameraCommand");
                gridSearch.Children.Add (btnBarcode);



                // Spell check, text prediction and the clear button are all off, so the platform
                // keyboard neither alters nor suggests replacements for typed text and clearing
                // must happen through SearchText.
                searchEntry = new Entry
                {
                    IsSpellCheckEnabled = false,
                    IsTextPredictionEnabled = false,
                    HeightRequest = 40,
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions=LayoutOptions.Fill,
                    ClearButtonVisibility = ClearButtonVisibility.Never,
                    Placeholder = "search for...",
                    BackgroundColor = new Color(0.9333333373069763, 0.9333333373069763, 0.9333333373069763, 1),
                    TextColor = Color.Black,
                    FontSize = 14,
                    FontAttributes = FontAttributes.Bold
                };
                searchEntry.SetValue (Grid.RowProperty, 0);
                searchEntry.SetValue (Grid.ColumnProperty, 1);
                // Pressing the keyboard's return key and tapping btnSearch both invoke
                // SearchCommand.
                searchEntry.SetBinding (Entry.ReturnCommandProperty, "SearchCommand");
                searchEntry.SetBinding (Entry.KeyboardProperty, "KeyboardType");
                // TwoWay mode pushes each keystroke into SearchText and shows any change the
                // context makes to SearchText in the box.
                searchEntry.SetBinding (Entry.TextProperty, new Binding ("SearchText", mode: BindingMode.TwoWay));
                gridSearch.Children.Add (searchEntry);

                btnSearch = new CircleButton {
                    ForeImage = (ImageSource)((IMarkupExtension)new ImageResourceExtension { Source = "Shared.Resources.Images.circle_search.png" }).ProvideValue (null),
                    HeightRequest = 40,
                    WidthRequest = 40,
                    HorizontalOptions = LayoutOptions.Center,
                    Margin = new Thickness (0)
                };
                btnSearch.SetValue (Grid.RowProperty, 0);
                btnSearch.SetValue (Grid.ColumnProperty, 2);
                btnSearch.SetBinding (CircleButton.CommandProperty, "SearchCommand");
                gridSearch.Children.Add (btnSearch);



                gridMain.Children.Add (gridSearch);

                // Transparent overlay spanning all seven rows, shown while CameraScanVisible is
                // true. It is added after the header and search rows, so it draws above them, but
                // the list and the lower bands are added afterwards and draw above it where they
                // overlap.
                gridCameraArea = new Grid
                {
                	BackgroundColor = Color.Transparent
                };
                gridCameraArea.SetValue (Grid.RowProperty, 0);
                gridCameraArea.SetValue (Grid.RowSpanProperty, 7);
                gridCameraArea.SetValue (Grid.ColumnSpanProperty, 1);
                gridCameraArea.SetBinding (Grid.IsVisibleProperty, "CameraScanVisible");

                gridMain.Children.Add (gridCameraArea);


                // AutoFitMode None makes every item use the same height from ItemTileHeight
                // instead of measuring each item's content.
                lstItems = new Syncfusion.ListView.XForms.SfListView
                {
                    BackgroundColor = Color.White,
                    AutoFitMode = Syncfusion.ListView.XForms.AutoFitMode.None,
                    Orientation = Syncfusion.ListView.XForms.Orientation.Vertical
                };
                lstItems.SetValue (Grid.RowProperty, 3);
                // Group expand and collapse is allowed only while CollapsableGroups is true.
                lstItems.SetBinding (Syncfusion.ListView.XForms.SfListView.AllowGroupExpandCollapseProperty, "CollapsableGroups");
                lstItems.SetBinding (Syncfusion.ListView.XForms.SfListView.ItemSizeProperty, "ItemTileHeight");

                lstItems.SetBinding (Syncfusion.ListView.XForms.SfListView.TapCommandProperty, "ItemTappedCommand");

                lstItems.SetBinding (Syncfusion.ListView.XForms.SfListView.ItemTemplateProperty, "ItemTemplate");
                // Item visuals come from the bound ItemTemplate and the data from VisibleItems; a
                // tap runs ItemTappedCommand.
                lstItems.SetBinding (Syncfusion.ListView.XForms.SfListView.ItemsSourceProperty, "VisibleItems");

                // The factory runs once per group header created by the list; the label's
                // VisibleItemText path resolves against the binding context the list gives each
                // header, not the page's context used by the caption in row 4.
                lstItems.GroupHeaderTemplate = new DataTemplate (() =>
                    {
                        Grid gridTemplateHeading = new Grid ();
                        gridTemplateHeading.SetDynamicResource (VisualElement.BackgroundColorProperty, "colorBackgroundDark");

                        Label lblGroupHeadingDesc = new Label
                        {
                            HorizontalTextAlignment = TextAlignment.Center,
                            VerticalTextAlignment = TextAlignment.Center,
                            FontSize = Device.GetNamedSize (NamedSize.Small, typeof (Label)),
                            FontAttributes = FontAttributes.Bold,
                            Margin = new Thickness (0)
                        };
                        lblGroupHeadingDesc.SetDynamicResource (Label.TextColorProperty, "fontLight");
                        lblGroupHeadingDesc.SetBinding (Label.TextProperty, "VisibleItemText");
                        gridTemplateHeading.Children.Add (lblGroupHeadingDesc);
                        return gridTemplateHeading;
                    });
                // A GridLayout with SpanCount 1 lays items out in a single column, one per row.
                lstItems.LayoutManager = new Syncfusion.ListView.XForms.GridLayout
                {
                    SpanCount = 1
                };


                gridMain.Children.Add (lstItems);

                // The 20-unit caption band in row 4 shows VisibleItemText from the page's context
                // in bold 14-point centered text.
                Grid gridVisibleItems = new Grid ();
                gridVisibleItems.SetValue (Grid.RowProperty, 4);
                gridVisibleItems.SetDynamicResource (VisualElement.BackgroundColorProperty, "colorBackgroundDark");

                Label lblVisibleItems = new Label
                {
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalTextAlignment = TextAlignment.Center,
                    FontSize = 14,
                    FontAttributes = FontAttributes.Bold,
                    Margin = new Thickness (0)
                };
                lblVisibleItems.SetBinding (Label.TextProperty, "VisibleItemText");
                lblVisibleItems.SetValue (Grid.ColumnProperty, 0);
                lblVisibleItems.SetDynamicResource (Label.TextColorProperty, "fontLight");
                gridVisibleItems.Children.Add (lblVisibleItems);

                gridMain.Children.Add (gridVisibleItems);

                TotalPanel ctlTotal = new TotalPanel {
                    VerticalOptions = LayoutOptions.End
                };
                // Binding BindingContext makes TotalModel the context for the panel's own
                // bindings; this binding itself is resolved against the page's context.
                ctlTotal.SetBinding (BindableObject.BindingContextProperty, "TotalModel");
                ctlTotal.SetValue (Grid.RowProperty, 5);
                ctlTotal.SetValue (Grid.ColumnProperty, 0);
                ctlTotal.SetValue (Grid.ColumnSpanProperty, 1);
                ctlTotal.SetDynamicResource (TotalPanel.BackColorProperty, "colorBackgroundDark");
                ctlTotal.SetDynamicResource (TotalPanel.FontColorProperty, "fontLight");


                // Because the panel's BindingContext is already bound to TotalModel, the
                // ShowTotals path here is looked up on the TotalModel object, not on the page's
                // context.
                ctlTotal.SetBinding (VisualElement.IsVisibleProperty, "ShowTotals");


                // VerticalOptions End pins the panel to the bottom of row 5 when TotalRowHeight
                // exceeds the panel's own height.
                gridMain.Children.Add (ctlTotal);

                // Bottom button bar in row 6, 60 units tall.
                Grid gridCountsAndSize = new Grid
                {
                    RowSpacing = 0,
                    ColumnSpacing = 0
                };
                gridCountsAndSize.SetValue (Grid.RowProperty, 6);
                gridCountsAndSize.SetValue (Grid.ColumnSpanProperty, 1);
                gridCountsAndSize.SetDynamicResource (VisualElement.BackgroundColorProperty, "colorBackgroundDark");

                // Star widths 2:1:1:2 split the bar into sixths: on a 360-wide page the DONE
                // button gets 120, Filter 60, Sort 60 and Reset 120.
                ColumnDefinition cd2 = new ColumnDefinition{Width = new GridLength (2, GridUnitType.Star)};
                gridCountsAndSize.ColumnDefinitions.Add (cd2);

                ColumnDefinition cd3 = new ColumnDefinition{Width = new GridLength (1, GridUnitType.Star)};
                gridCountsAndSize.ColumnDefinitions.Add (cd3);
                ColumnDefinition cd4 = new ColumnDefinition{Width = new GridLength (1, GridUnitType.Star)};
                gridCountsAndSize.ColumnDefinitions.Add (cd4);
                ColumnDefinition cd5 = new ColumnDefinition{Width = new GridLength (2, GridUnitType.Star)};
                gridCountsAndSize.ColumnDefinitions.Add (cd5);

                // The DONE button fills the left column with its icon at the start and text just
                // after it.
                btnBack = new NavigationButton {
                    Text = "DONE",
                    ImageIcon = (ImageSource)((IMarkupExtension)new ImageResourceExtension { Source = "Shared.Resources.Images.circle_back.png" }).ProvideValue (null),
                    TextPadding = new Thickness (3, 0, 0, 0),
                    IconAlignment = LayoutOptions.Start,
                    ImagePadding = new Thickness (5),
                    HorizontalTextAlignment = TextAlignment.Start,
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill
                };
                btnBack.SetBinding (NavigationButton.CommandProperty, "BackCommand");
                btnBack.SetDynamicResource (NavigationButton.BackColorProperty, "colorBackgroundDark");
                btnBack.SetValue (Grid.ColumnProperty, 0);
                gridCountsAndSize.Children.Add (btnBack);

                // The three shortcut buttons share the same dark background, 10-point text and top
                // image padding, differing only in command, column, label and icon.
                ShortcutButton btnShortcut1 = new ShortcutButton();
                btnShortcut1.SetBinding (ShortcutButton.CommandProperty, "FilterCommand");
                btnShortcut1.SetValue (Grid.ColumnProperty, 1);
                btnShortcut1.SetDynamicResource (ShortcutButton.BackColorProperty, "colorBackgroundDark");
                btnShortcut1.Text = "Filter";
                btnShortcut1.ImageIcon = (ImageSource)((IMarkupExtension)new ImageResourceExtension { Source = "Shared.Resources.Images.circle_filter.png" }).ProvideValue (null);
                btnShortcut1.IsVisible = true;
                btnShortcut1.ImagePadding = new Thickness (0, 5, 0, 0);
                btnShortcut1.FontSize = 10;
                gridCountsAndSize.Children.Add (btnShortcut1);

                ShortcutButton btnShortcut2 = new ShortcutButton();
                btnShortcut2.SetBinding (ShortcutButton.CommandProperty, "SortCommand");
                btnShortcut2.SetValue (Grid.ColumnProperty, 2);
                btnShortcut2.SetDynamicResource (ShortcutButton.BackColorProperty, "colorBackgroundDark");
                btnShortcut2.Text = "Sort";
                btnShortcut2.ImageIcon = (ImageSource)((IMarkupExtension)new ImageResourceExtension { Source = "Shared.Resources.Images.circle_sort.png" }).ProvideValue (null);
                btnShortcut2.IsVisible = true;
                btnShortcut2.ImagePadding = new Thickness (0, 5, 0, 0);
                btnShortcut2.FontSize = 10;
                gridCountsAndSize.Children.Add (btnShortcut2);

                ShortcutButton btnShortcut3 = new ShortcutButton();
                btnShortcut3.SetBinding (ShortcutButton.CommandProperty, "ResetCommand");
                btnShortcut3.SetValue (Grid.ColumnProperty, 3);
                btnShortcut3.SetDynamicResource (ShortcutButton.BackColorProperty, "colorBackgroundDark");
                // Placed in the wide right column so its longer label has twice the width of
                // Filter and Sort.
                btnShortcut3.Text = "Reset Filter/Sort";
                btnShortcut3.ImageIcon = (ImageSource)((IMarkupExtension)new ImageResourceExtension { Source = "Shared.Resources.Images.circle_cancel.png" }).ProvideValue (null);
                btnShortcut3.IsVisible = true;
                btnShortcut3.ImagePadding = new Thickness (0, 5, 0, 0);
                btnShortcut3.FontSize = 10;
                gridCountsAndSize.Children.Add (btnShortcut3);




                gridMain.Children.Add (gridCountsAndSize);

                // Assigned last, after the full tree is built and bound, so the page receives the
                // grid in one step.
                Content = gridMain;


        }
	}
}
