/*
 * Holds one item's catalog data as a SQLite row, built by the ORM, by the row-dictionary
 * constructor, or by AddChild calls followed by SerializeChildren. Child collections are stored as
 * JSON strings in columns and exposed as lists that are parsed on first read and cached in private
 * fields. A list field that is already set is never reparsed, so a later change to its string is
 * not reflected. AddChild fills the private lists directly and SerializeChildren copies them back
 * into the strings, so that pair must run before the row is saved. Unit-of-measure data is kept in
 * three parallel numbered sets of fields.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Shared.Resources;
using Newtonsoft.Json;
using SQLite;
using Shared.Serializers;
using Shared.Legacy.Structs;
using Xamarin.Forms;
using Shared.ServiceInterfaces;

namespace Shared.Legacy.Objects {
	public class ItemDetail {
		/// <summary>
		/// Caches behind the *List properties; null means not yet parsed, or that the source string
		/// is empty.
		/// </summary>
		private List<ForceOut> forceOutList;
		private List<QuantityBreak> quantityBreakList;
		private List<History> historyList;
		private List<Component> componentList;
		private List<Option> optionList;
		private List<Display> displayList;
		private List<Image> imageList;
		private List<Complement> complementList;
		

		[SQLite.PrimaryKeyAttribute, SQLite.AutoIncrementAttribute]
		public long ID { get; set; }

		[JsonIgnore]
		public long ItemId { get; set; }

		/// <summary>
		/// Kept out of the table; the row constructor fills it from the "itemid" key.
		/// </summary>
		[SQLite.Ignore]
		public string ItemLookupId { get; set; } = "";

		public string Number { get; set; }
		public string Description { get; set; }

		/// <summary>
		/// Derived from the Substitute code; an empty or null code means no substitute.
		/// </summary>
		[SQLite.Ignore, JsonIgnore]
		public bool HasSubstitute { 
			get {
			return !string.IsNullOrEmpty(Substitute);
			}
		}

		/// <summary>
		/// Reading ComponentList here can trigger the lazy parse of Components.
		/// </summary>
		[Ignore, JsonIgnore]
		public bool HasComponents {
			get {
				if (ComponentList == null) {
					return false;
				} else if (ComponentList.Count == 0) {
					return false;
				} else {
					return true;
				}
			}
		}

		public string Substitute { get; set; } = "";
		public int DefaultUOM { get; set; }
		public double DefaultQty { get; set; }

		/// <summary>
		/// DefaultUOM is one-based here: 1, 2 and 3 select Cost1 to Cost3, and any other value
		/// gives 0. UOM(index) is zero-based instead.
		/// </summary>
		[SQLite.Ignore, JsonIgnore]
		public float DefaultCost {
			get {
				float returnCost = 0;
				switch(DefaultUOM) {
					case 1:
						returnCost = Cost1;
						break;
					case 2:
						returnCost = Cost2;
						break;
					case 3:
						returnCost = Cost3;
						break;
				}
				return returnCost;
			}
		}
		public string UOM1 { get; set; } = "";
		public string UOM2 { get; set; } = "";
		public string UOM3 { get; set; } = "";
		public string UPC1 { get; set; } = "";
		public string UPC2 { get; set; } = "";
		public string UPC3 { get; set; } = "";
		public string Pack { get; set; } = "";
		public string Size { get; set; } = "";
		public int RetailCount1 { get; set; }
		public int RetailCount2 { get; set; }
		public int RetailCount3 { get; set; }
		public double MinimumQty1 { get; set; }
		public double MinimumQty2 { get; set; }
		public double MinimumQty3 { get; set; }
		public double MaximumQty { get; set; }
		public bool AllowedUOM1 { get; set; }
		public bool AllowedUOM2 { get; set; }
		public bool AllowedUOM3 { get; set; }
		public float SRP1 { get; set; }
		public float SRP2 { get; set; }
		public float SRP3 { get; set; }
		public string PrintField1 { get; set; } = "";
		public string PrintField2 { get; set; } = "";
		public string PrintField3 { get; set; } = "";
		public string PrintField4 { get; set; } = "";
		public string PrintField5 { get; set; } = "";
		public float Cost1 { get; set; }
		public float Cost2 { get; set; }
		public float Cost3 { get; set; }
		public string TotalGroupId { get; set; } = "";
		public string TotalGroupDescription { get; set; } = "";
		public string GroupId { get; set; } = "";
		public string GroupDescription { get; set; } = "";
		public int ParQty { get; set; } = -1;
		public int ParDivisor { get; set; } = 1;
		public bool Guaranteed { get; set; }
		public bool Favorite { get; set; }
		public bool IsOrderable { get; set; }
		public bool PopUpDetail { get; set; }
		/// <summary>
		/// A negative CheckInQty, including this default of -1, is what ItemBackgroundHelper treats
		/// as off-list during check-in.
		/// </summary>
		public int CheckInQty { get; set; } = -1;
		public string CheckInFilter { get; set; } = "";

		public string WatermarkText { get; set; }
		public string WatermarkColor { get; set; }
		public string Color { get; set; }
		public string Audio { get; set; }

		public string Thumbnail { get; set; }

		[Ignore, JsonIgnore]
		public bool ThumbnailExists {
			get {
				if (string.IsNullOrEmpty(Thumbnail)) {
					return false;
				} else {
					return true;
				}
			}
		}

		/// <summary>
		/// Thumbnail may contain a {local} placeholder, which is replaced with the Path of the
		/// IFileSystem dependency service. The result is null, not empty, when no thumbnail is set.
		/// </summary>
		[Ignore, JsonIgnore]
		public string ThumbnailLink {
			get {
				if (string.IsNullOrEmpty(Thumbnail)) {
					return null;
				} else {
					if (Thumbnail.Contains("{local}")) {
						return Thumbnail.Replace("{local}", DependencyService.Get<IFileSystem>().Path);
					} else {
						return Thumbnail;
					}
				}
			}
		}

		[Ignore, JsonIgnore]
		public bool ImageExists {
			get {
				// Checks the parsed list, which is null when Images is null or an empty string.
				if(ImageList == null) {
					return false;
				} else if(ImageList.Count == 0) {
					return false;
				} else {
					return true;
				}
			}
		}

		/// <summary>
		/// Returns the first parsed image's file name, or an empty string when there are none.
		/// </summary>
		[Ignore, JsonIgnore]
		public string ImageLink {
			get {
				if(ImageList == null) {
					return "";
				} else if(ImageList.Count == 0) {
					return "";
				} else {
					return ImageList[0].FileName;
				}
			}
		}
		
		/// <summary>
		/// Parses ForceOuts once and caches it. JSON that deserializes to null yields an empty
		/// list, but an empty or null ForceOuts string leaves the result null.
		/// </summary>
		[Ignore]
		public List<ForceOut> ForceOutList {
			get {
				if (forceOutList == null && !string.IsNullOrEmpty(ForceOuts)) {
					forceOutList = JSON.Deserialize<List<ForceOut>>(ForceOuts);
					if (forceOutList == null) {
						forceOutList = new List<ForceOut>();
					}
				}
				return forceOutList;
			}
		} 

		public string ForceOuts { get; set; }

		/// <summary>
		/// Same parse-once-and-cache pattern as ForceOutList, as are the History, Components,
		/// Images and Complement lists below.
		/// </summary>
		[Ignore]
		public List<QuantityBreak> QuantityBreakList {
			get {
				if (quantityBreakList == null && !string.IsNullOrEmpty(QuantityBreaks)) {
					quantityBreakList = JSON.Deserialize<List<QuantityBreak>>(QuantityBreaks);
					if (quantityBreakList == null) {
						quantityBreakList = new List<QuantityBreak>();
					}
				}
				return quantityBreakList;
			}
		}

		public string QuantityBreaks { get; set; }

		[Ignore]
		public List<History> HistoryList {
			get {
				if (historyList == null && !string.IsNullOrEmpty(History)) {
					historyList = JSON.Deserialize<List<History>>(History);
					if (historyList == null) {
						historyList = new List<History>();
					}
				}
				return historyList;
			}
		}

		public string History { get; set; }

		[Ignore]
		public List<Component> ComponentList {
			get {
				if (componentList == null && !string.IsNullOrEmpty(Components)) {
					componentList = JSON.Deserialize<List<Component>>(Components);
					if (componentList == null) {
						componentList = new List<Component>();
					}
				}
				return componentList;
			}
		}

		public string Components { get; set; }

		/// <summary>
		/// Besides caching, points each parsed Option back at this detail.
		/// </summary>
		[Ignore]
		public List<Option> OptionList {
			get {
				if (optionList == null && !string.IsNullOrEmpty(Options)) {
					optionList = JSON.Deserialize<List<Option>>(Options);
					if (optionList != null) {
						foreach(Option o in optionList) {
							o.ItemDetail = this;
						}
					} else {
						optionList = new List<Option>();
					}

				}
				return optionList;
			}
		}

        /// <summary>
        /// Also points each parsed Display back at this detail.
        /// </summary>
        [Ignore]
        public List<Display> DisplayList {
            get {
                if (displayList == null && !string.IsNullOrEmpty(Display)) {
                    displayList = JSON.Deserialize<List<Display>>(Display);
					foreach(Display disp in displayList) {
						disp.ItemDetail = this;
					}
                }
                return displayList;
            }
        }

        public string Options { get; set; }

		public string Display { get; set; }

        [Ignore]
		public List<Image> ImageList {
			get {
				if (imageList == null && !string.IsNullOrEmpty(Images)) {
					imageList = JSON.Deserialize<List<Image>>(Images);
					if (imageList == null) {
						imageList = new List<Image>();
					}
				}
				return imageList;
			}
		}

		public string Images { get; set; }

		[Ignore]
		public List<Complement> ComplementList {
			get {
				if (complementList == null && !string.IsNullOrEmpty(Complement)) {
					complementList = JSON.Deserialize<List<Complement>>(Complement);
					if (complementList == null) {
						complementList = new List<Complement>();
					}
				}
				return complementList;
			}
		}

		public string Complement { get; set; }
	
		[Ignore]
		public Item Item { get; set; }

		[Ignore]
		public string ListId { get; set; }

		/// <summary>
		/// Maps OptionId to Option for options added through AddChild, so OptionItems added later
		/// can find their parent. Options parsed from the Options string are not registered here.
		/// </summary>
		private Dictionary<string, Option> optionLookup = new Dictionary<string, Option>();

		public ItemDetail() {

		}

		public ItemDetail(Dictionary<string, Object> row) {
			ItemLookupId = Convert.ToString(row, "itemid");
			Number = Convert.ToString(row, "item");
			Description = Convert.ToString(row, "description");
			DefaultUOM = Convert.ToInt32(row, "defaultuom");
			DefaultQty = Convert.ToDouble(row, "defaultqty");
			Substitute = Convert.ToString(row, "substitute");
			UOM1 = Convert.ToString(row, "uom1");
			UOM2 = Convert.ToString(row, "uom2");
			UOM3 = Convert.ToString(row, "uom3");
			UPC1 = Convert.ToString(row, "upc1");
			UPC2 = Convert.ToString(row, "upc2");
			UPC3 = Convert.ToString(row, "upc3");
			Pack = Convert.ToString(row, "pack");
			Size = Convert.ToString(row, "size");
			RetailCount1 = Convert.ToInt32(row, "retailcount1");
			RetailCount2 = Convert.ToInt32(row, "retailcount2");
			RetailCount3 = Convert.ToInt32(row, "retailcount3");
			MinimumQty1 = Convert.ToDouble(row, "minimumqty1");
			MinimumQty2 = Convert.ToDouble(row, "minimumqty2");
			MinimumQty3 = Convert.ToDouble(row, "minimumqty3");
			AllowedUOM1 = Convert.ToBool(row, "alloweduom1");
			AllowedUOM2 = Convert.ToBool(row, "alloweduom2");
			AllowedUOM3 = Convert.ToBool(row, "alloweduom3");
			SRP1 = Convert.ToFloat(row, "srp1");
			SRP2 = Convert.ToFloat(row, "srp2");
			SRP3 = Convert.ToFloat(row, "srp3");
			Cost1 = Convert.ToFloat(row, "cost1");
			Cost2 = Convert.ToFloat(row, "cost2");
			Cost3 = Convert.ToFloat(row, "cost3");
			ParQty = Convert.ToInt32(row, "parqty");
			ParDivisor = Convert.ToInt32(row, "pardivisor");
			TotalGroupId = Convert.ToString(row, "totalgroupid");
			TotalGroupDescription = Convert.ToString(row, "totalgroupdescription");
			GroupId = Convert.ToString(row, "groupid");
			GroupDescription = Convert.ToString(row, "groupdescription");
			Guaranteed = Convert.ToBool(row, "guaranteed");
			Favorite = Convert.ToBool(row, "favorite");
			IsOrderable = Convert.ToBool(row, "isorderable");
			PopUpDetail = Convert.ToBool(row, "popupdetail");
			Thumbnail = Convert.ToString(row, "thumbnail");
			WatermarkText = Convert.ToString(row, "watermarktext");
			WatermarkColor = Convert.ToString(row, "watermarkcolor");
			Color = Convert.ToString(row, "color");
			Audio = Convert.ToString(row, "audio");
			CheckInQty = Convert.ToInt32(row, "checkinqty");
			CheckInFilter = Convert.ToString(row, "checkinfilter");
			PrintField1 = Convert.ToString(row, "printfield1");
			PrintField2 = Convert.ToString(row, "printfield2");
			PrintField3 = Convert.ToString(row, "printfield3");
			PrintField4 = Convert.ToString(row, "printfield4");
			PrintField5 = Convert.ToString(row, "printfield5");

            // Each key that starts with "display" in any case yields one Display, paired with the
            // value and color keys that share its suffix after the seven-letter prefix: "display2"
            // reads "value2" and "color2". The list is then serialized into Display so the column
            // matches the cached list.
            displayList = new List<Display>();
            foreach (string key in row.Keys.Where(x => x.ToLower().StartsWith("display")).ToList()) {
                string title = Convert.ToString(row, key);
                string value = Convert.ToString(row, "value" + key.Substring(7));
                string c = Convert.ToString(row, "color" + key.Substring(7));
				Display d = new Display(title, value, c);
				d.ItemDetail = this;
				displayList.Add(d);
            }
            Display = JSON.Serialize(displayList);
		}

		/// <summary>
		/// Creates every missing backing list first, so all seven are non-null for
		/// SerializeChildren. Because the lazy getters parse only when the field is null, calling
		/// this also stops the stored strings from being parsed later. A type not listed here is
		/// ignored.
		/// </summary>
		public void AddChild(Object obj, Type type) {
			if (forceOutList == null) {
				forceOutList = new List<ForceOut>();
			}
			if (quantityBreakList == null) {
				quantityBreakList = new List<QuantityBreak>();
			}
			if (historyList == null) {
				historyList = new List<History>();
			}
			if (imageList == null) {
				imageList = new List<Image>();
			}
			if (optionList == null) {
				optionList = new List<Option>();
			}
			if (complementList == null) {
				complementList = new List<Complement>();
			}
			if (componentList == null) {
				componentList = new List<Component>();
			}

			if (type == typeof(ForceOut)) {
				forceOutList.Add((ForceOut)obj);
			} else if (type == typeof(History)) {
				historyList.Add((History)obj);
			} else if (type == typeof(QuantityBreak)) {
				quantityBreakList.Add((QuantityBreak)obj);
			} else if (type == typeof(Image)) {	
				imageList.Add((Image)obj);
			} else if (type == typeof(Complement)) {
				complementList.Add((Complement)obj);
			} else if (type == typeof(Component)) {
				componentList.Add((Component)obj);
			} else if (type == typeof(Option)) {
				// Dictionary.Add throws on a duplicate OptionId; an option must be added before
				// any OptionItem that refers to it.
				Option o = (Option)obj;
				o.ItemDetail = this;
				optionLookup.Add(o.OptionId, o);
				optionList.Add(o);
			} else if (type == typeof(OptionItem)) {
				Option o = null;
				OptionItem i = (OptionItem)obj;
				// An OptionItem whose parent option was not added earlier through this method is
				// dropped without notice.
				if (optionLookup.TryGetValue(i.OptionOfflineId, out o)) {
					o.OptionItems.Add(i);
				}
			}
		}

		/// <summary>
		/// Writes the seven child lists back to their JSON columns. Display is not included, since
		/// the row constructor serializes it itself.
		/// </summary>
		public void SerializeChildren() {
			ForceOuts = JSON.Serialize(forceOutList);
			QuantityBreaks = JSON.Serialize(quantityBreakList);
			History = JSON.Serialize(historyList);
			Images = JSON.Serialize(imageList);
			Options = JSON.Serialize(optionList);
			Complement = JSON.Serialize(complementList);
			Components = JSON.Serialize(componentList);
		}

		public void NotifyDisplayChangeUnused() {
			foreach (Display disp in DisplayList) {
				disp.NotifyPropertyChanged();
			}
		}

		/// <summary>
		/// index is zero-based, 0 to 2 for UOM1 to UOM3. Any other index gives an empty
		/// description, a count of 0, and false for both Exists and Allowed. Exists only tests
		/// whether the description is non-empty.
		/// </summary>
		public UOMDetail UOM(int index) {
			UOMDetail detail = new UOMDetail();
			string description = "";
			int retailCount = 0;
			bool allowed = false;
			switch (index) {
				case 0:
					description = UOM1;
					retailCount = RetailCount1;
					allowed = AllowedUOM1;
					break;
				case 1:
					description = UOM2;
					retailCount = RetailCount2;
					allowed = AllowedUOM2;
					break;
				case 2:
					description = UOM3;
					retailCount = RetailCount3;
					allowed = AllowedUOM3;
					break;
			}
			detail.Description = description;
			detail.RetailCount = retailCount;
			detail.Exists = string.IsNullOrEmpty(description) ? false : true;
			detail.Allowed = allowed;

			return detail;
		}

		/// <summary>
		/// Number and the UPCs match as case-sensitive substrings; only Description is compared
		/// case-insensitively. For example, "milk" matches the description "Whole MILK" but not the
		/// Number "MILK1".
		/// </summary>
		public bool MatchesSearchString(string text) {
			if (Number.Contains(text)) {
				return true;
			} else if (!string.IsNullOrEmpty(UPC1) && UPC1.Contains(text)) {
				return true;
			} else if (!string.IsNullOrEmpty(UPC2) && UPC2.Contains(text)) {
				return true;
			} else if (!string.IsNullOrEmpty(UPC3) && UPC3.Contains(text)) {
				return true;
			} else if (!string.IsNullOrEmpty(Description) && Description.ToLower().Contains(text.ToLower())) {
				return true;
			}
			return false;
		}

		/// <summary>
		/// MemberwiseClone is shallow, so the copy shares the other cached lists and the option
		/// lookup with the original. Clearing displayList and optionList makes the copy reparse
		/// them from the strings, so their back references point at the copy. Unless keepId is
		/// true, ID is set to -1.
		/// </summary>
		public ItemDetail Clone(bool keepId = false) {
			ItemDetail copy = this.MemberwiseClone() as ItemDetail;
			if (!keepId) {
				copy.ID = -1;
			}
			copy.displayList = null;
			copy.optionList = null;
			return copy;
		}
    }
}
