/*
 * Derives the colors and watermark label that mark an Item's state from the item, its Order and
 * the ItemDetail taken from ItemDetailSingle at construction. Items on check-in orders are judged
 * by comparing the item quantity with the detail's DefaultQty and CheckInQty, and other items by a
 * fixed precedence of flags. Every property recomputes on each read, but the detail reference is
 * captured once, so a later change to ItemDetailSingle is not seen. WatermarkColor switches on the
 * exact label strings that watermark() returns, so the two methods must change together.
 */
using Newtonsoft.Json;
using SQLite;
using Xamarin.Forms;

namespace Shared.Legacy.Objects {
	public class ItemBackgroundHelper {
		private Item item;
		private ItemDetail itemDetail;

		/// <summary>
		/// Ignore and JsonIgnore keep these computed properties out of the SQLite table and out of
		/// JSON output.
		/// </summary>
		[Ignore, JsonIgnore]
		public Color BackColor {
			get => backcolor();
		}

		[Ignore, JsonIgnore]
		public Color OnHandBackcolor {
			get => onhandbackcolor();
		}

		[Ignore, JsonIgnore]
		public bool HasWatermark {
			get => watermark().Length > 0;
		}

		[Ignore, JsonIgnore]
		public string WatermarkText {
			get => watermark();
		}

		[Ignore, JsonIgnore]
		public Color WatermarkColor {
			get => watermarkcolor();
		}

#region MAIN
		public ItemBackgroundHelper(Item item) {
			this.item = item;
			itemDetail = item.ItemDetailSingle;
		}
#endregion

#region METHODS
		/// <summary>
		/// Check-in precedence: a negative CheckInQty means off-list before any quantity is tested,
		/// and equality with DefaultQty is tested before the CheckInQty comparisons. With
		/// CheckInQty 10 and DefaultQty 12, a Qty of 12 is unscanned, 8 is incomplete, 10 is
		/// complete and 11 is exceeded.
		/// </summary>
		private Color backcolor() {
			if (itemDetail != null) {
				ColorTypeConverter converter = new ColorTypeConverter();
				if (item.Order != null && item.Order.EntryType == "checkin") {
					if (itemDetail.CheckInQty < 0) {
						return item.Order.CheckInOffListColor;
					} else if (item.Qty == itemDetail.DefaultQty) {
						return item.Order.CheckInUnscannedColor;
					} else if (item.Qty < itemDetail.CheckInQty) {
						return item.Order.CheckInIncompleteColor;
					} else if (item.Qty == itemDetail.CheckInQty) {
						return item.Order.CheckInCompleteColor;
					} else if (item.Qty > itemDetail.CheckInQty) {
						return item.Order.CheckInExceededColor;
					}
				} else {
					// Outside check-in, an explicit detail color wins, then unorderable, multiple,
					// substitute and force-out entries, in that order.
					if (!string.IsNullOrEmpty(itemDetail.Color)) {
						return (Color)converter.ConvertFromInvariantString(itemDetail.Color);
					} else if (item.Orderable == false) {
						return new Color(.55, .55, .55, 1);
					} else if (item.Multiple == true && (item.Order == null || !item.Order.SuppressAlerts)) {
						return new Color(.94, .00, .00, 1);
					} else if (itemDetail.HasSubstitute) {
						return new Color(0.94, .82, .15, 1);
					} else if (itemDetail.ForceOutList.Count > 0) {
						Color mainDark = Shared.Resources.ResourceContainer.Get<Color>("colorBackgroundDark");
						Color c = new Color(mainDark.R, mainDark.G, mainDark.B, .4);
						return c;
					}
				}
			}
			// An alpha of 0 makes this fallback fully transparent; it is also the result when no
			// detail is loaded.
			return new Color(0, 0, 0, 0);
		}

		private Color onhandbackcolor() {
			if (itemDetail != null && item.OverrideApplied) {
				return Color.LightGray;
			} else {
				return Color.White;
			}
		}
		
		/// <summary>
		/// Check-in labels follow the same branch order as backcolor. Otherwise QUEUED outranks
		/// even the detail's own WatermarkText, and the item-level flags are checked even without a
		/// detail. An empty string means no watermark, which HasWatermark tests by length.
		/// </summary>
		private string watermark() {
			if (item.Order != null && item.Order.EntryType == "checkin" && itemDetail != null) {
				if (itemDetail.CheckInQty < 0) {
					return "OFF-LIST";
				} else if (item.Qty == itemDetail.DefaultQty) {
					return "SHIPPED";
				} else if (item.Qty < itemDetail.CheckInQty) {
					return "UNDER";
				} else if (item.Qty == itemDetail.CheckInQty) {
					return "RIGHT ON";
				} else if (item.Qty > itemDetail.CheckInQty) {
					return "OVER";
				}
			}
			if (item.Queued) {
				return "QUEUED";
			} else if (itemDetail != null && !string.IsNullOrEmpty(itemDetail.WatermarkText)) {
				return itemDetail.WatermarkText;
			} else if (item.Orderable == false) {
				return "UNORDERABLE";
			} else if (item.Multiple == true && (item.Order == null || !item.Order.SuppressAlerts)) {
				return "MULTIPLE";
			} else if (item.HasSubstitute) {
				return "SUBSTITUTE";
			} else if (itemDetail != null && itemDetail.ForceOutList.Count > 0) {
				return "PREBOOK/RESERVE";
			} else if (item.Favorite == true) {
				return "FAVORITE";
			}
			return "";
		}

		private Color watermarkcolor() {
			Color color = Color.Black;
			ColorTypeConverter converter = new ColorTypeConverter();

			// A detail's own WatermarkColor overrides every per-label color, including the colors
			// for check-in labels.
			if (itemDetail != null && !string.IsNullOrEmpty(itemDetail.WatermarkColor)) {
				return (Color)converter.ConvertFromInvariantString(itemDetail.WatermarkColor);
			} else {
				switch (WatermarkText) {
					case "QUEUED":
						color = (Color)converter.ConvertFromInvariantString("#55000000");
						break;
					case "UNORDERABLE":
						color = (Color)converter.ConvertFromInvariantString("#55ffffff");
						break;
					case "FAVORITE":
						color = (Color)converter.ConvertFromInvariantString("#77e5db39");
						break;
					case "MULTIPLE":
						color = (Color)converter.ConvertFromInvariantString("#77ff0000");
						break;
					case "PREBOOK/RESERVE":
						color = (Color)converter.ConvertFromInvariantString("#55ffffff");
						break;
					case "SUBSTITUTE":
						color = (Color)converter.ConvertFromInvariantString("#55000000");
						break;
					// Check-in labels and custom detail text fall through to this case.
					default:
						color = new Color(0, 0, 0, .35);
						break;
				}
			}
			return color;
		}
#endregion
	}
}
