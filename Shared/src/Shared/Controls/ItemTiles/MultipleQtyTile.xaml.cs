/*
 * Builds an item tile's view tree in code and binds each child by path to whatever BindingContext
 * the tile receives: a watermark, thumbnail, description, a platform-specific HTML detail, a
 * number, a row of flag badges and two quantity panels. InitializeComponent creates the children,
 * registers the named ones in a name scope, then adds them to the layout, where later children
 * draw over earlier ones. Each quantity panel gets a unit prefix that is joined onto its binding
 * paths, so "UOM1" yields "UOM1Quantity", "UOM1Increment" and "UOM1Decrement".
 */
using FFImageLoading.Cache;
using FFImageLoading.Forms;
using Shared.Controls.Buttons;
using Shared.Controls.Images;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace Shared.Controls.ItemTiles
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MultipleQtyTile : AbsoluteLayout
	{
		private MultipleQtyTile @this;
		private Label lblWatermark;
		private Frame flagUnitOfMeasure;
		private Frame flagGuaranteed;
		private Frame flagQuantityBreak;
		private Frame flagComplement;
		private Frame flagHistory;
		private Frame flagPrebook;
		private Frame flagSub;
		/// <summary>
		/// Quantity panel for the "UOM2" prefix, 120 wide and anchored to the right edge; its
		/// buttons sit in the left 60 of that width.
		/// </summary>
		private AbsoluteLayout tapProtector;
		private BoxView minusHelperPar;
		/// <summary>
		/// Quantity panel for the "UOM1" prefix, 60 wide and also right-anchored, so it covers the
		/// right half of the UOM2 panel and is added after it.
		/// </summary>
		private AbsoluteLayout tapProtector2;
		private BoxView minusHelperOnHand;

		public MultipleQtyTile()
		{
			InitializeComponent();
		}

		/// <summary>
		/// On platforms other than iOS and Android, detail stays null and is not added.
		/// </summary>
		private void InitializeComponent()
		{
			@this = this;
			CompressedLayout.SetIsHeadless(this, true);

			lblWatermark = new Label
			{
				HorizontalTextAlignment = TextAlignment.Center,
				VerticalTextAlignment = TextAlignment.Center,
				HorizontalOptions = LayoutOptions.Fill,
				VerticalOptions = LayoutOptions.Fill,
				FontSize = 36,
				FontAttributes = FontAttributes.Bold
			};
			lblWatermark.SetBinding(Label.TextProperty, "Watermark.Text");
			lblWatermark.SetBinding(Label.TextColorProperty, "Watermark.FontColor");
			lblWatermark.SetBinding(VisualElement.IsVisibleProperty, "Watermark.Visible");
			AbsoluteLayout.SetLayoutBounds(lblWatermark, new Rectangle(0.5, 0.5, 1, 1));
			AbsoluteLayout.SetLayoutFlags(lblWatermark, AbsoluteLayoutFlags.All);

			var thumbnail = new CachedImage
			{
				Aspect = Aspect.AspectFit,
				HorizontalOptions = LayoutOptions.Fill,
				VerticalOptions = LayoutOptions.Fill,
				DownsampleToViewSize = true,
				CacheType = CacheType.None
			};
			thumbnail.SetBinding(CachedImage.SourceProperty, "Image.ThumbnailLink");
			thumbnail.SetBinding(VisualElement.IsVisibleProperty, "Image.HasThumbnail");
			AbsoluteLayout.SetLayoutBounds(thumbnail, new Rectangle(0, 18, 64, 64));
			AbsoluteLayout.SetLayoutFlags(thumbnail, AbsoluteLayoutFlags.None);
			var imageTap = new TapGestureRecognizer();
			imageTap.SetBinding(TapGestureRecognizer.CommandProperty, "ImageCommand");
			thumbnail.GestureRecognizers.Add(imageTap);

			var description = new Label
			{
				InputTransparent = true,
				FontAttributes = FontAttributes.Bold,
				FontSize = 14,
				BackgroundColor = Color.Transparent,
				FontFamily = "CodeNewRomanFontBold"
			};
			description.SetBinding(Label.TextProperty, "Description");
			description.SetDynamicResource(Label.TextColorProperty, "fontDark");
			AbsoluteLayout.SetLayoutBounds(description, new Rectangle(4, 0, 1, 18));
			AbsoluteLayout.SetLayoutFlags(description, AbsoluteLayoutFlags.WidthProportional);

			View detail = null;
			if (Device.RuntimePlatform == Device.iOS)
			{
				var htmlDetail = new Forms9Patch.Label();
				htmlDetail.SetBinding(Forms9Patch.Label.HtmlTextProperty, "HtmlPartialDetail");
				htmlDetail.SetBinding(AbsoluteLayout.LayoutBoundsProperty, "DetailDisplayArea");
				AbsoluteLayout.SetLayoutFlags(htmlDetail, AbsoluteLayoutFlags.SizeProportional);
				htmlDetail.SetValue(Label.TextColorProperty, Color.FromHex("#252525"));
				htmlDetail.SetBinding(Label.FontSizeProperty, "HtmlFontSize");
				htmlDetail.SetValue(Label.FontFamilyProperty, "Shared.Resources.Fonts.CodeNewRoman.otf");
				detail = htmlDetail;
			}
			else if (Device.RuntimePlatform == Device.Android)
			{
				var htmlDetail = new Label
				{
					TextColor = Color.FromHex("#252525"),
					TextType = TextType.Html,
					Margin = new Thickness(0),
					LineHeight = 1.1,
					FontFamily = "CodeNewRomanFont"
				};
				htmlDetail.SetBinding(Label.TextProperty, "HtmlPartialDetail");
				htmlDetail.SetBinding(AbsoluteLayout.LayoutBoundsProperty, "DetailDisplayArea");
				AbsoluteLayout.SetLayoutFlags(htmlDetail, AbsoluteLayoutFlags.SizeProportional);
				htmlDetail.SetBinding(Label.FontSizeProperty, "HtmlFontSize");
				detail = htmlDetail;
			}

			var number = new Label
			{
				InputTransparent = true,
				FontAttributes = FontAttributes.Bold,
				FontSize = 16,
				BackgroundColor = Color.Transparent,
				FontFamily = "CodeNewRomanFontBold",
				VerticalTextAlignment = TextAlignment.Start
			};
			number.SetBinding(Label.TextProperty, "Number");
			number.SetDynamicResource(Label.TextColorProperty, "fontDark");
			AbsoluteLayout.SetLayoutBounds(number, new Rectangle(4, 1, 1, 56));
			AbsoluteLayout.SetLayoutFlags(number, AbsoluteLayoutFlags.YProportional | AbsoluteLayoutFlags.WidthProportional);

			var flags = new AbsoluteLayout();
			AbsoluteLayout.SetLayoutBounds(flags, new Rectangle(4, 1, 1, 36));
			AbsoluteLayout.SetLayoutFlags(flags, AbsoluteLayoutFlags.YProportional | AbsoluteLayoutFlags.WidthProportional);

			var unitLabel = CreateFlagLabel(12);
			unitLabel.SetBinding(Label.TextProperty, "Flag.UnitText");
			unitLabel.SetDynamicResource(Label.TextColorProperty, "fontDark");
			flagUnitOfMeasure = CreateFlag("Flag.ShowUnit", new Rectangle(182, 14, 38, 18), unitLabel);
			flagUnitOfMeasure.SetBinding(VisualElement.BackgroundColorProperty, "Flag.UnitColor");
			flagUnitOfMeasure.HasShadow = false;
			flags.Children.Add(flagUnitOfMeasure);

			var guaranteedLabel = CreateFlagLabel(12);
			guaranteedLabel.Text = "GUAR";
			guaranteedLabel.SetDynamicResource(Label.TextColorProperty, "fontDark");
			flagGuaranteed = CreateFlag("Flag.ShowGuarantee", new Rectangle(222, 14, 38, 18), guaranteedLabel);
			flagGuaranteed.BackgroundColor = Color.FromHex("#ADD950");
			flagGuaranteed.HasShadow = false;
			flags.Children.Add(flagGuaranteed);

			var quantityBreakLabel = CreateFlagLabel(12);
			quantityBreakLabel.Text = "QBK";
			quantityBreakLabel.SetDynamicResource(Label.TextColorProperty, "fontDark");
			flagQuantityBreak = CreateFlag("Flag.ShowQuantityBreak", new Rectangle(262, 14, 38, 18), quantityBreakLabel);
			flagQuantityBreak.BackgroundColor = Color.FromHex("#50C1D9");
			flagQuantityBreak.HasShadow = false;
			flags.Children.Add(flagQuantityBreak);

			var complementLabel = CreateFlagLabel(12);
			complementLabel.Text = "COMP";
			complementLabel.SetDynamicResource(Label.TextColorProperty, "fontDark");
			flagComplement = CreateFlag("Flag.ShowComplement", new Rectangle(302, 14, 38, 18), complementLabel);
			flagComplement.BackgroundColor = Color.FromHex("#50C1D9");
			flagComplement.HasShadow = false;
			flags.Children.Add(flagComplement);

			var historyLabel = CreateFlagLabel(8);
			historyLabel.SetBinding(Label.TextProperty, "Flag.HistoryText");
			historyLabel.SetDynamicResource(Label.TextColorProperty, "historyForecolor");
			flagHistory = CreateFlag("Flag.ShowHistory", new Rectangle(2, 0, 58, 32), historyLabel);
			flagHistory.SetDynamicResource(VisualElement.BackgroundColorProperty, "historyBackcolor");
			flagHistory.SetDynamicResource(Frame.OutlineColorProperty, "historyBordercolor");
			flagHistory.HasShadow = true;
			flagHistory.InputTransparent = false;
			var historyTap = new TapGestureRecognizer();
			historyTap.SetBinding(TapGestureRecognizer.CommandProperty, "HistoryCommand");
			flagHistory.GestureRecognizers.Add(historyTap);
			flags.Children.Add(flagHistory);

			var prebookLabel = CreateFlagLabel(8);
			prebookLabel.SetBinding(Label.TextProperty, "Flag.PrebookText");
			prebookLabel.SetDynamicResource(Label.TextColorProperty, "prebookForecolor");
			flagPrebook = CreateFlag("Flag.ShowPrebook", new Rectangle(62, 0, 58, 32), prebookLabel);
			flagPrebook.SetDynamicResource(VisualElement.BackgroundColorProperty, "prebookBackcolor");
			flagPrebook.SetDynamicResource(Frame.OutlineColorProperty, "prebookBordercolor");
			flagPrebook.HasShadow = true;
			flagPrebook.InputTransparent = false;
			var prebookTap = new TapGestureRecognizer();
			prebookTap.SetBinding(TapGestureRecognizer.CommandProperty, "PrebookCommand");
			flagPrebook.GestureRecognizers.Add(prebookTap);
			flags.Children.Add(flagPrebook);

			var substituteLabel = CreateFlagLabel(8);
			substituteLabel.SetBinding(Label.TextProperty, "Flag.SubstituteText");
			substituteLabel.TextColor = Color.Black;
			flagSub = CreateFlag("Flag.ShowSubstitute", new Rectangle(122, 0, 58, 32), substituteLabel);
			flagSub.BackgroundColor = Color.FromHex("#FFE933");
			flagSub.HasShadow = false;
			flags.Children.Add(flagSub);

			minusHelperPar = new BoxView();
			tapProtector = CreateQuantityPanel(120, "UOM2", minusHelperPar);

			minusHelperOnHand = new BoxView();
			tapProtector2 = CreateQuantityPanel(60, "UOM1", minusHelperOnHand);

			INameScope nameScope = NameScope.GetNameScope(this) ?? new NameScope();
			NameScope.SetNameScope(this, nameScope);
			RegisterName(nameScope, "this", this);
			RegisterName(nameScope, "lblWatermark", lblWatermark);
			RegisterName(nameScope, "flagUnitOfMeasure", flagUnitOfMeasure);
			RegisterName(nameScope, "flagGuaranteed", flagGuaranteed);
			RegisterName(nameScope, "flagQuantityBreak", flagQuantityBreak);
			RegisterName(nameScope, "flagComplement", flagComplement);
			RegisterName(nameScope, "flagHistory", flagHistory);
			RegisterName(nameScope, "flagPrebook", flagPrebook);
			RegisterName(nameScope, "flagSub", flagSub);
			RegisterName(nameScope, "tapProtector", tapProtector);
			RegisterName(nameScope, "minusHelperPar", minusHelperPar);
			RegisterName(nameScope, "tapProtector2", tapProtector2);
			RegisterName(nameScope, "minusHelperOnHand", minusHelperOnHand);

			Children.Add(lblWatermark);
			Children.Add(thumbnail);
			Children.Add(description);
			if (detail != null)
			{
				Children.Add(detail);
			}
			Children.Add(number);
			Children.Add(flags);
			Children.Add(tapProtector);
			Children.Add(tapProtector2);
		}

		/// <summary>
		/// StyleId is filled from the name only when unset, so a StyleId that is already set is
		/// kept.
		/// </summary>
		private static void RegisterName(INameScope nameScope, string name, Element element)
		{
			nameScope.RegisterName(name, element);
			if (element.StyleId == null)
			{
				element.StyleId = name;
			}
		}

		private static Label CreateFlagLabel(double fontSize)
		{
			return new Label
			{
				HorizontalTextAlignment = TextAlignment.Center,
				VerticalTextAlignment = TextAlignment.Center,
				FontAttributes = FontAttributes.Bold,
				FontSize = fontSize
			};
		}

		/// <summary>
		/// Bounds are absolute inside the flags container. For example, the unit flag spans 182 to
		/// 220, so the guaranteed flag at 222 leaves a 2-unit gap.
		/// </summary>
		private static Frame CreateFlag(string visiblePath, Rectangle bounds, Label content)
		{
			var flag = new Frame
			{
				CornerRadius = 3f,
				Padding = new Thickness(0),
				Content = content
			};
			flag.SetBinding(VisualElement.IsVisibleProperty, visiblePath);
			AbsoluteLayout.SetLayoutBounds(flag, bounds);
			AbsoluteLayout.SetLayoutFlags(flag, AbsoluteLayoutFlags.None);
			return flag;
		}

		/// <summary>
		/// Runs the ImageResourceExtension markup extension directly with no service provider to
		/// turn an embedded resource name into an ImageSource.
		/// </summary>
		private static ImageSource LoadImage(string resource)
		{
			var extension = new ImageResourceExtension { Source = resource };
			return (ImageSource)((IMarkupExtension)extension).ProvideValue(null);
		}

		private static AbsoluteLayout CreateQuantityPanel(double width, string unit, BoxView minusHelper)
		{
			var panel = new AbsoluteLayout { BackgroundColor = Color.Transparent };
			// Proportional X=1 and Y=0.5 with proportional height 1 put the panel on the parent's
			// right edge at full height; only the width is absolute.
			AbsoluteLayout.SetLayoutBounds(panel, new Rectangle(1, 0.5, width, 1));
			AbsoluteLayout.SetLayoutFlags(panel, AbsoluteLayoutFlags.PositionProportional | AbsoluteLayoutFlags.HeightProportional);
			var blocker = new TapGestureRecognizer();
			blocker.SetBinding(TapGestureRecognizer.CommandProperty, "TapPassthroughBlocker");
			panel.GestureRecognizers.Add(blocker);

			minusHelper.BackgroundColor = Color.Transparent;
			// Proportional X=1 pins this transparent 70x80 area to the panel's right edge. It
			// fires the same decrement command as the minus button, but its visibility follows the
			// shared ShowMinusButton path.
			AbsoluteLayout.SetLayoutBounds(minusHelper, new Rectangle(1, 78, 70, 80));
			AbsoluteLayout.SetLayoutFlags(minusHelper, AbsoluteLayoutFlags.XProportional);
			minusHelper.SetBinding(VisualElement.IsVisibleProperty, "ShowMinusButton");
			var minusHelperTap = new TapGestureRecognizer();
			minusHelperTap.SetBinding(TapGestureRecognizer.CommandProperty, unit + "Decrement");
			minusHelper.GestureRecognizers.Add(minusHelperTap);
			panel.Children.Add(minusHelper);

			var unitLabel = new Label
			{
				FontAttributes = FontAttributes.Bold,
				FontSize = 10,
				HorizontalTextAlignment = TextAlignment.Center,
				VerticalTextAlignment = TextAlignment.Center
			};
			unitLabel.SetBinding(Label.TextProperty, unit);
			unitLabel.SetDynamicResource(Label.TextColorProperty, "fontDark");
			AbsoluteLayout.SetLayoutBounds(unitLabel, new Rectangle(0, 0, 56, 18));
			AbsoluteLayout.SetLayoutFlags(unitLabel, AbsoluteLayoutFlags.XProportional);
			panel.Children.Add(unitLabel);

			var minusButton = new ColorizedButton();
			// For "UOM2" this path is "ShowUOM2MinusButton".
			minusButton.SetBinding(VisualElement.IsVisibleProperty, "Show" + unit + "MinusButton");
			minusButton.SetDynamicResource(ColorizedButton.BackColorProperty, "colorBackgroundLight");
			minusButton.BackImage = LoadImage("Shared.Resources.Images.tile_qty_minus.png");
			minusButton.SetBinding(ColorizedButton.CommandProperty, unit + "Decrement");
			minusButton.SetValue(ColorizedButton.ForegroundVisibleProperty, false);
			minusButton.Margin = new Thickness(0, 0, 4, 0);
			// The minus button starts at 61 and the plus button spans 18 to 78, so they overlap by
			// 17; the plus button is added later and lies on top there.
			AbsoluteLayout.SetLayoutBounds(minusButton, new Rectangle(0, 61, 60, 60));
			AbsoluteLayout.SetLayoutFlags(minusButton, AbsoluteLayoutFlags.XProportional);
			panel.Children.Add(minusButton);

			var plusButton = new ColorizedButton();
			plusButton.SetValue(ColorizedButton.TextProperty, "");
			plusButton.SetBinding(ColorizedButton.BackColorProperty, unit + "Backcolor");
			plusButton.BackImage = LoadImage("Shared.Resources.Images.tile_qty_plus.png");
			plusButton.SetValue(ColorizedButton.ForegroundVisibleProperty, false);
			plusButton.SetBinding(ColorizedButton.CommandProperty, unit + "Increment");
			plusButton.Margin = new Thickness(0, 0, 4, 0);
			plusButton.SetBinding(VisualElement.IsVisibleProperty, "IsQuantityVisible");
			AbsoluteLayout.SetLayoutBounds(plusButton, new Rectangle(0, 18, 60, 60));
			AbsoluteLayout.SetLayoutFlags(plusButton, AbsoluteLayoutFlags.XProportional);
			panel.Children.Add(plusButton);

			var quantityLabel = new Label
			{
				HorizontalTextAlignment = TextAlignment.Center,
				VerticalTextAlignment = TextAlignment.Center,
				FontAttributes = FontAttributes.Bold,
				FontSize = 16,
				InputTransparent = true,
				Margin = new Thickness(0, 0, 4, 10)
			};
			quantityLabel.SetBinding(Label.TextProperty, unit + "Quantity");
			quantityLabel.SetDynamicResource(Label.TextColorProperty, "fontDark");
			quantityLabel.SetBinding(VisualElement.IsVisibleProperty, "IsQuantityVisible");
			// Same bounds as the plus button. InputTransparent lets taps on the number reach that
			// button underneath.
			AbsoluteLayout.SetLayoutBounds(quantityLabel, new Rectangle(0, 18, 60, 60));
			AbsoluteLayout.SetLayoutFlags(quantityLabel, AbsoluteLayoutFlags.XProportional);
			panel.Children.Add(quantityLabel);

			return panel;
		}
	}
}
