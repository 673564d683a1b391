/*
 * Resolves one numbered display slot of an item to a label, a value, a visibility flag and a
 * color. A slot normally comes from the detail's DisplayList at its index. An option whose
 * parameter targets that index overrides the slot once the item has a matching option result. Each
 * getter looks up that result by option key and caches it once found; until then, the lookup
 * repeats on every read. The parameterless constructor yields an empty slot: blank text, not
 * visible, black.
 */
using Xamarin.Forms;
using System;
using System.Linq;

namespace Shared.Legacy.Objects {
	public class ItemDisplayField {

		Item item; // Need the item object for things like ItemCost and ItemSRP (the display objects are not part of the Item, they are part of the ItemDetail and would be shared by all of the Items of that type)
		ItemDetail itemDetail;
		int index;

		Option optionOverride;
		OptionResult optionResult;
		Display display = null;

		public ItemDisplayField() {
		}

		public ItemDisplayField(Item item, int index) {
			this.item = item;
			this.itemDetail = item.ItemDetailSingle;
			this.index = index;
            if (itemDetail != null) {
				// The index must lie within DisplayList.
				display = itemDetail.DisplayList[index];

				if (itemDetail.OptionList != null) {
					// Only the first option that targets this index is used.
					optionOverride = itemDetail.OptionList.FirstOrDefault(x => x.OptionParameter != null && x.OptionParameter.DisplayField == index);
				}
            }
		}

		public string Label {
			get {
				if (optionOverride != null && optionResult == null) {
					optionResult = item.OptionResults.FirstOrDefault(x => x.Key == optionOverride.Key);
				}

				if (optionResult != null) {
					return optionOverride.OptionParameter.DisplayLabel;
				} else {
					if (display == null) {
						return "";
					} else {
						return display.Field;
					}
				}
			}
		}

		public string Value {
			get {
				if (optionOverride != null && optionResult == null) {
					optionResult = item.OptionResults.FirstOrDefault(x => x.Key == optionOverride.Key);
				}

				if (optionResult != null) {
					return optionResult.Value;
				} else {
					if (display == null) {
						return "";
					} else {
						string returnValue = display.Value;
						if (string.IsNullOrEmpty(returnValue)) {
							return "";
						} else {
							// Only the exact placeholders {cost}, {srp} and {margin} are replaced,
							// formatted with two decimals (4.5 becomes "4.50"). Any other text
							// containing a brace is returned unchanged.
							if (returnValue.Contains("{")){
								switch (returnValue) {
									case "{cost}":
										if (itemDetail != null && item != null) {
											returnValue = item.Cost.ToString("F2");
										}
										break;
									case "{srp}":
										if (itemDetail != null && item != null) {
											returnValue = item.SRP.ToString("F2");
										}
										break;
									case "{margin}":
										if (itemDetail != null && item != null) {
											returnValue = item.Margin.ToString("F2");
										}
										break;
								}
							}
							return returnValue;
						}
					}
				}
			}
		}
		
		public bool Visible {
			get {
				if (optionOverride != null && optionResult == null) {
					optionResult = item.OptionResults.FirstOrDefault(x => x.Key == optionOverride.Key);
				}
				if (optionResult != null) {
					return true;
				} else {
					if (display == null) {
						return false;
					} else {
						return true;
					}
				}
			}
		}

		public Color Color {
			get {
				ColorTypeConverter converter = new ColorTypeConverter();
				if (optionOverride != null && optionResult == null) {
					optionResult = item.OptionResults.FirstOrDefault(x => x.Key == optionOverride.Key);
				}
				// The option color applies only when the option result exists and the parameter
				// sets a color; otherwise the display color is used, then black.
				if (optionResult != null && optionOverride.OptionParameter != null && !string.IsNullOrEmpty(optionOverride.OptionParameter.DisplayColor)) {
					return (Color)converter.ConvertFromInvariantString(optionOverride.OptionParameter.DisplayColor);
				} else if (display != null && !string.IsNullOrEmpty(display.Color)) {
					return (Color)converter.ConvertFromInvariantString(display.Color);
				}
				return Color.Black;
			}
		}
    }
}
