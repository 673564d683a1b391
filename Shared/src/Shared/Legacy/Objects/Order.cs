/*
 * Represents one order entry that is stored as a SQLite row, serialized to JSON, and raises
 * property-change notifications for bound views. Most behaviour comes from key/value parameters
 * copied from an Architect. A case-insensitive lookup, built on first use, turns them into flags,
 * colors, keypad choices and header text, and each has a fixed default when its key is absent. The
 * items collection forwards additions, removals and item property changes through the OrderChanged
 * event. Merge helpers fold duplicate item lines together and delete the leftover line from the
 * database. Header totals are written into four cached slots, which are recomputed at most once
 * per system tick unless RecalculateTotals clears the cache.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Newtonsoft.Json;
using Shared.Controls.Keyboards;
using Shared.Legacy.Data;
using Shared.Legacy.Interfaces;
using Shared.Legacy.Objects.CheckIn;
using Shared.Legacy.Objects.DataStructures;
using Shared.Legacy.Objects.EntryArchitect;
using SQLite;
using Xamarin.Forms;

namespace Shared.Legacy.Objects {
    /// <summary>
    /// Computed members carry Ignore and JsonIgnore, so SQLite leaves them out of the table and
    /// Json.NET leaves them out of serialized output. They are worked out again from the lists and
    /// parameters on every read.
    /// </summary>
    public class Order : IEntryType, INotifyPropertyChanged {

        /// <summary>
        /// Blocks new lines only for check-in entries whose parameters forbid off-list items; every
        /// other entry type, including the "standard" default, allows additions.
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public bool AllowItemAddition {
            get {
                if (EntryType == "checkin" && (!CheckInOffListAllowed)) {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// An order becomes read-only once it has a non-empty confirmation number; null and empty
        /// both leave it editable. Sent below applies the same test.
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public bool ReadOnly {
            get {
                if (String.IsNullOrEmpty(ConfirmationNumber)) {
                    return false;
                } else {
                    return true;
                }
            }
        }

        [Ignore]
        [JsonIgnore]
        public bool Editable {
            get {
                return !ReadOnly;
            }
        }

        /// <summary>
        /// Only the first order type is shown here; an order with no types gives an empty string
        /// rather than null.
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public string OrderTypeString {
            get {
                if (OrderTypes.Count > 0) {
                    return OrderTypes[0].Description;
                } else {
                    return "";
                }
            }
        }

        /// <summary>
        /// Index 1 of the combined display list. With one order type "Regular" and one header
        /// prompt "PO5", the list is ["Regular", "PO5", ""], so this returns "PO5" and level 3
        /// returns "".
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public string OrderTypeStringLevel2 {
            get {
                return this.getDisplayStrings()[1];
            }
        }

        [Ignore]
        [JsonIgnore]
        public string OrderTypeStringLevel3 {
            get {
                return this.getDisplayStrings()[2];
            }
        }

        /// <summary>
        /// Order type descriptions come first, then the values of prompts flagged to show on the
        /// header, each group in list order.
        /// </summary>
        private List<string> getDisplayStrings() {
            var results = new List<string>();

            foreach (var orderType in OrderTypes) {
                results.Add(orderType.Description);
            }

            foreach (var promptValue in OrderMetaData) {
                if (promptValue.CanShowOnHeader) {
                    results.Add(promptValue.Value);
                }
            }

            // Padding to three entries keeps indexes 1 and 2 valid for the level 2 and 3 getters
            // when the order has few types and prompts. Longer lists are returned unchanged.
            while (results.Count < 3) {
                results.Add("");
            }

            return results;
        }

        /// <summary>
        /// Joins every order type description with " - ", so types "A" and "B" give "A - B". The
        /// separator goes before each entry after the first, so no leading or trailing dash
        /// appears.
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public string OrderTypeDelimitedString {
            get {
                string results = "";
                foreach (var item in OrderTypes) {
                    if (results != "") {
                        results += " - ";
                    }
                    results += item.Description;
                }
                return results;
            }
        }

        /// <summary>
        /// Number and name come from the last customer in the list, while ExtraDisplay and
        /// HeaderLine2 read the first one.
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public String CustomerNumberString {
            get {
                if (Customers.Count > 0) {
                    return Customers[Customers.Count - 1].Number;
                } else {
                    return "";
                }
            }
        }

        [Ignore]
        [JsonIgnore]
        public String CustomerNameString {
            get {
                if (Customers.Count > 0) {
                    return Customers[Customers.Count - 1].Name;
                } else {
                    return "";
                }
            }
        }

        /// <summary>
        /// Empty unless the first customer has an extra label; otherwise label and value are joined
        /// by one space, such as "Route 12".
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public string ExtraDisplay {
            get {
                if (Customers.Count > 0) {
                    if (String.IsNullOrEmpty(Customers[0].Extra1Label)) {
                        return "";
                    } else {
                        return Customers[0].Extra1Label + " " + Customers[0].Extra1;
                    }
                } else {
                    return "";
                }
            }
        }

        [Ignore]
        [JsonIgnore]
        public bool Sent {
            get {
                if (string.IsNullOrEmpty(ConfirmationNumber)) {
                    return false;
                } else {
                    return true;
                }
            }
        }

        /// <summary>
        /// A receipt is offered after sending only when the order is sent and the "print receipts"
        /// parameter is on.
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public bool PostSendReceipt {
            get {
                if (Sent && EnableReceiptPrinting) {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// A prompt blocks the order when it is marked required and its value is null or empty.
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public bool MissingMetaRequirements {
            get {
                if (OrderMetaData.Any(x => x.Required && String.IsNullOrEmpty(x.Value))) {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Virtual, so a subclass can add its own checks; here it combines the prompt checks with
        /// the per-item checks.
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public virtual bool MissingRequirements {
            get {
                if (MissingMetaRequirements) {
                    return true;
                }
                if (MissingItemRequirements) {
                    return true;
                }
                return false;
            }
        }

        [Ignore]
        [JsonIgnore]
        public virtual bool MissingItemRequirements {
            get {
                if (Items.Any(x => x.MissingRequirements)) {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Builds user-facing reasons in a fixed order, and several can appear together. These are
        /// the messages for the prompt and item conditions behind MissingRequirements.
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public List<string> MissingRequirementMessages {
            get {
                var results = new List<string>();
                if (MissingMetaRequirements) {
                    results.Add("Missing Order Instructions.");
                }
                // More than one item detail means the item's lookup matched several records and is
                // still unresolved.
                if (Items.Any(x => x.ItemDetails.Count > 1)) {
                    results.Add("Items With Multiple Results.");
                }
                // Missing properties are reported only for items resolved to exactly one detail,
                // so an unresolved item is not listed twice.
                if (Items.Any(x => x.ItemDetails.Count == 1 && x.MissingRequirements)) {
                    results.Add("Items With Missing Properties.");
                }
                return results;
            }
        }

        /// <summary>
        /// Alert prompts with no value give a warning only; MissingRequirements does not read the
        /// Alert flag.
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public bool HasWarning {
            get {
                if (OrderMetaData.Any(x => x.Alert && String.IsNullOrEmpty(x.Value))) {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Reads the local clock on each access.
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public DateTime Now {
            get {
                return DateTime.Now;
            }
        }

        /// <summary>
        /// Kept in memory only. The setter raises AllowCategoryDelete on every assignment, even
        /// when the value does not change.
        /// </summary>
        private bool allowCategoryDelete;
        [Ignore]
        [JsonIgnore]
        public bool AllowCategoryDelete {
            get {
                return allowCategoryDelete;
            }
            set {
                allowCategoryDelete = value;
                NotifyPropertyChanged("AllowCategoryDelete");
            }
        }

        /// <summary>
        /// Parameter values come back lowercased, so any casing of "CheckIn" matches the "checkin"
        /// test in AllowItemAddition. When the key is absent the result is "standard".
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public String EntryType {
            get {
                var key = "entry type";
                if (hasParameterForKey(key)) {
                    var converter = new ColorTypeConverter();
                    return getParameterForKey(key).ToLower();
                } else {
                    return "standard";
                }
            }
        }

        /// <summary>
        /// The lowercased parameter text is parsed by Xamarin.Forms' ColorTypeConverter, which
        /// accepts named and hex colors. The order is white when no color is configured.
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public Color BackgroundColor {
            get {
                var key = "backcolor";
                if (hasParameterForKey(key)) {
                    var converter = new ColorTypeConverter();
                    var text = getParameterForKey(key);
                    return (Color)converter.ConvertFromInvariantString(text);
                } else {
                    return Color.White;
                }
            }
        }

        /// <summary>
        /// Popup and after-entry keypad flags default to on when their keys are missing; the value
        /// text is handed to the Convert helper to parse.
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public bool EntryKeypadPopup {
            get {
                var key = "entry keypad popup";
                if (hasParameterForKey(key)) {
                    return Convert.ToBool(getParameterForKey(key));
                } else {
                    return true;
                }
            }
        }

        [Ignore]
        [JsonIgnore]
        public bool EntryKeypadAfterEntry {
            get {
                var key = "entry keypad after entry";
                if (hasParameterForKey(key)) {
                    return Convert.ToBool(getParameterForKey(key));
                } else {
                    return true;
                }
            }
        }


        /// <summary>
        /// Two shorthand values become combined keyboards with the primary layout first:
        /// "numericalpha" puts numeric before alpha, and "alpha" puts alpha before numeric. Any
        /// other text is returned as given, lowercased. With no key the default is alpha then
        /// numeric.
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public String EntryKeypadType {
            get {
                var key = "entry keypad type";
                if (hasParameterForKey(key)) {
                    var type = getParameterForKey(key);
                    if (type.ToLower() == "numericalpha") {
                        type = KeyboardTypes.Multiple(KeyboardTypes.Numeric, KeyboardTypes.Alpha);
                    } else if (type.ToLower() == "alpha") {
                        type = KeyboardTypes.Multiple(KeyboardTypes.Alpha, KeyboardTypes.Numeric);
                    }
                    return type;
                } else {
                    return KeyboardTypes.Multiple(KeyboardTypes.Alpha, KeyboardTypes.Numeric);
                }
            }
        }

        /// <summary>
        /// Unlike the entry keypad, the quantity keypad popup is off by default.
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public bool QtyKeypadPopup {
            get {
                var key = "qty keypad popup";
                if (hasParameterForKey(key)) {
                    return Convert.ToBool(getParameterForKey(key));
                } else {
                    return false;
                }
            }
        }

        /// <summary>
        /// Zero is returned when the key is absent.
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public int EntryAsQtyLength {
            get {
                var key = "entry as qty length";
                if (hasParameterForKey(key)) {
                    return Convert.ToInt32(getParameterForKey(key));
                } else {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Off by default, so MergeIsRequired merges a re-scanned item into an existing line unless
        /// this parameter turns merging off.
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public bool AllowMultipleItemInstances {
            get {
                var key = "multiple item instances";
                if (hasParameterForKey(key)) {
                    return Convert.ToBool(getParameterForKey(key));
                } else {
                    return false;
                }
            }
        }


        [Ignore]
        [JsonIgnore]
        public bool AllowFavorites {
            get {
                var key = "favorites";
                if (hasParameterForKey(key)) {
                    return Convert.ToBool(getParameterForKey(key));
                } else {
                    return false;
                }
            }
        }

        /// <summary>
        /// Lists, search, add-all and quantity editing are allowed unless a parameter turns them
        /// off. The three "mult" flags below default to off.
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public bool AllowLists {
            get {
                var key = "allow lists";
                if (hasParameterForKey(key)) {
                    return Convert.ToBool(getParameterForKey(key));
                } else {
                    return true;
                }
            }
        }

        [Ignore]
        [JsonIgnore]
        public bool AllowSearch {
            get {
                var key = "allow search";
                if (hasParameterForKey(key)) {
                    return Convert.ToBool(getParameterForKey(key));
                } else {
                    return true;
                }
            }
        }

        [Ignore]
        [JsonIgnore]
        public bool AllowAddAll {
            get {
                var key = "allow add all";
                if (hasParameterForKey(key)) {
                    return Convert.ToBool(getParameterForKey(key));
                } else {
                    return true;
                }
            }
        }

        [Ignore]
        [JsonIgnore]
        public bool AllowQtyEdit {
            get {
                var key = "allow qty edit";
                if (hasParameterForKey(key)) {
                    return Convert.ToBool(getParameterForKey(key));
                } else {
                    return true;
                }
            }
        }

        [Ignore]
        [JsonIgnore]
        public bool MultipleItemPopUp {
            get {
                var key = "mult popup";
                if (hasParameterForKey(key)) {
                    return Convert.ToBool(getParameterForKey(key));
                } else {
                    return false;
                }
            }
        }

        [Ignore]
        [JsonIgnore]
        public bool MultipleItemAllowMany {
            get {
                var key = "mult allow many";
                if (hasParameterForKey(key)) {
                    return Convert.ToBool(getParameterForKey(key));
                } else {
                    return false;
                }
            }
        }

        [Ignore]
        [JsonIgnore]
        public bool MultipleIfSingle {
            get {
                var key = "mult if single";
                if (hasParameterForKey(key)) {
                    return Convert.ToBool(getParameterForKey(key));
                } else {
                    return false;
                }
            }
        }


        /// <summary>
        /// True when either label or receipt printing is enabled by parameter.
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public bool EnableAnyPrinting {
            get {
                if (EnableLabelPrinting || EnableReceiptPrinting) {
                    return true;
                }
                return false;
            }
        }

        [Ignore]
        [JsonIgnore]
        public bool EnableLabelPrinting {
            get {
                var key = "print labels";
                if (hasParameterForKey(key)) {
                    return Convert.ToBool(getParameterForKey(key));
                } else {
                    return false;
                }
            }
        }

        [Ignore]
        [JsonIgnore]
        public bool EnableReceiptPrinting {
            get {
                var key = "print receipts";
                if (hasParameterForKey(key)) {
                    return Convert.ToBool(getParameterForKey(key));
                } else {
                    return false;
                }
            }
        }

        [Ignore]
        [JsonIgnore]
        public String HeaderLine2 {
            get {
                var key = "header line 2";
                if (hasParameterForKey(key)) {
                    var orderParameterLookingFor = this.getParameterForKey(key);
                    // Each pass resolves the first brace pair and replaces every copy of that
                    // placeholder, so the loop ends once no "{" is left.
                    while (orderParameterLookingFor.Contains("{")) {
                        var initialCurlyIndex = orderParameterLookingFor.IndexOf("{");
                        var finalCurlyIndex = orderParameterLookingFor.IndexOf("}");
                        var catchAll = orderParameterLookingFor.Substring(initialCurlyIndex, finalCurlyIndex - initialCurlyIndex + 1);
                        // The text before the first dot is the table and the text after it is the
                        // column, with braces removed; "{meta.ponum}" gives table "meta" and
                        // column "ponum".
                        var table = catchAll.Substring(0, catchAll.IndexOf(".")).Replace("{", "").Replace("}", "");
                        var column = catchAll.Substring(catchAll.IndexOf(".") + 1).Replace("{", "").Replace("}", "");
                        var value = "";
                        // A table other than meta or customer leaves value empty, so the
                        // placeholder is simply removed from the header.
                        switch (table) {
                            case "meta":
                                // Prompt keys are compared ignoring case, and the prompt's display
                                // value is used. A missing prompt expands to an empty string.
                                var meta = this.OrderMetaData.FirstOrDefault(x => x.Key.ToLower() == column.ToLower());
                                if (meta != null) {
                                    value = meta.DisplayValue;
                                }
                                break;
                            case "customer":
                                // Customer placeholders read the first customer, so they need at
                                // least one customer in the list. Public properties are matched by
                                // lowercased name, and a null property value becomes "".
                                var customer = this.Customers[0];
                                var properties = customer.GetType().GetProperties();
                                foreach (var property in properties) {
                                    if (property.Name.ToLower() == column) {
                                        value = property.GetValue(customer)?.ToString() ?? "";
                                    }
                                }
                                break;
                        }
                        orderParameterLookingFor = orderParameterLookingFor.Replace(catchAll, value);
                    }
                    // The expanded header is shown in upper case.
                    return orderParameterLookingFor.ToUpper();
                } else {
                    return "";
                }
            }
        }

        [Ignore]
        [JsonIgnore]
        public View ItemTileView {
            get {
                return null;
            }
        }

        [Ignore]
        [JsonIgnore]
        public bool QueuedLookup {
            get {
                var key = "queued lookup";
                if (hasParameterForKey(key)) {
                    return Convert.ToBool(getParameterForKey(key));
                } else {
                    return true;
                }
            }
        }

        /// <summary>
        /// Values are split on commas without trimming, so "a, b" gives "a" and " b". Both filters
        /// return an empty array, not null, when the key is absent.
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public string[] InitialItemsFilter {
            get {
                var key = "initial items";
                if (hasParameterForKey(key)) {
                    return getParameterForKey(key).Split(',');
                } else {
                    return new string[0];
                }
            }
        }

        [Ignore]
        [JsonIgnore]
        public string[] CheckInItemFilter {
            get {
                var key = "checkin items";
                if (hasParameterForKey(key)) {
                    return getParameterForKey(key).Split(',');
                } else {
                    return new string[0];
                }
            }
        }

        /// <summary>
        /// Each check-in state color parses its own parameter and falls back to white.
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public Color CheckInUnscannedColor {
            get {
                var key = "checkin unscanned color";
                if (hasParameterForKey(key)) {
                    var converter = new ColorTypeConverter();
                    var text = getParameterForKey(key);
                    return (Color)converter.ConvertFromInvariantString(text);
                } else {
                    return Color.White;
                }
            }
        }

        [Ignore]
        [JsonIgnore]
        public Color CheckInIncompleteColor {
            get {
                var key = "checkin incomplete color";
                if (hasParameterForKey(key)) {
                    var converter = new ColorTypeConverter();
                    var text = getParameterForKey(key);
                    return (Color)converter.ConvertFromInvariantString(text);
                } else {
                    return Color.White;
                }
            }
        }

        [Ignore]
        [JsonIgnore]
        public Color CheckInCompleteColor {
            get {
                var key = "checkin complete color";
                if (hasParameterForKey(key)) {
                    var converter = new ColorTypeConverter();
                    var text = getParameterForKey(key);
                    return (Color)converter.ConvertFromInvariantString(text);
                } else {
                    return Color.White;
                }
            }
        }

        [Ignore]
        [JsonIgnore]
        public Color CheckInExceededColor {
            get {
                var key = "checkin exceeded color";
                if (hasParameterForKey(key)) {
                    var converter = new ColorTypeConverter();
                    var text = getParameterForKey(key);
                    return (Color)converter.ConvertFromInvariantString(text);
                } else {
                    return Color.White;
                }
            }
        }

        [Ignore]
        [JsonIgnore]
        public Color CheckInOffListColor {
            get {
                var key = "checkin offlist color";
                if (hasParameterForKey(key)) {
                    var converter = new ColorTypeConverter();
                    var text = getParameterForKey(key);
                    return (Color)converter.ConvertFromInvariantString(text);
                } else {
                    return Color.White;
                }
            }
        }

        /// <summary>
        /// Off-list check-in items are allowed by default; only an explicit parameter turning this
        /// off blocks additions in AllowItemAddition.
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public bool CheckInOffListAllowed {
            get {
                var key = "checkin offlist allowed";
                if (hasParameterForKey(key)) {
                    return Convert.ToBool(getParameterForKey(key));
                } else {
                    return true;
                }
            }
        }

        /// <summary>
        /// Starts empty, so a new order is neither sent nor read-only.
        /// </summary>
        private string confirmationNumber = "";
        /// <summary>
        /// Customers, order types and prompts have only Ignore: they are not table columns but are
        /// still written to JSON. The lists below are left out of both.
        /// </summary>
        [Ignore]
        public List<Customer> Customers {
            get;
            set;
        } = new List<Customer>();

        [Ignore]
        public List<OrderType> OrderTypes {
            get;
            set;
        } = new List<OrderType>();

        [Ignore]
        public List<OrderPrompt> OrderMetaData {
            get;
            set;
        } = new List<OrderPrompt>();

        [Ignore]
        [JsonIgnore]
        public List<OrderParameter> OrderParameters {
            get;
            set;
        } = new List<OrderParameter>();

        [Ignore]
        [JsonIgnore]
        public List<OrderTotal> OrderTotals {
            get;
            set;
        } = new List<OrderTotal>();

        [Ignore]
        [JsonIgnore]
        public List<OrderStartup> OrderStartups {
            get;
            set;
        } = new List<OrderStartup>();

        [Ignore]
        [JsonIgnore]
        public List<OrderShortcut> OrderShortcuts {
            get;
            set;
        } = new List<OrderShortcut>();

        [Ignore]
        [JsonIgnore]
        public List<OrderAlert> OrderAlerts {
            get;
            set;
        } = new List<OrderAlert>();

        /// <summary>
        /// Maps lowercased parameter keys to their raw values. It is filled on the first lookup and
        /// reused afterwards, so later changes to OrderParameters are not seen once it has entries.
        /// </summary>
        private Dictionary<string, string> parameterLookup = new Dictionary<string, string>();
        private string status = "";
        /// <summary>
        /// Four fixed display slots for the header totals; recalculateBaseTotals writes at most
        /// four entries into them.
        /// </summary>
        private string[] baseTotalLabel = new string[4];
        private string[] baseTotalValue = new string[4];
        private bool[] baseTotalVisible = new bool[4];
        /// <summary>
        /// Tick count of the last base-total calculation; -1 marks the cache as stale.
        /// </summary>
        private Int64 lastCalculation = -1;

        /// <summary>
        /// SQLite-net and Json.NET need a parameterless constructor. Here Items stays null until it
        /// is assigned, so the item-based totals and searches need it set first.
        /// </summary>
        public Order() {

        }

        /// <summary>
        /// Copies each of the architect's lists into a new list, so adding or removing entries on
        /// the order does not change the architect's lists. The elements themselves are shared.
        /// Items starts as an empty collection, and assigning it hooks up change forwarding.
        /// </summary>
        public Order(Architect architect) : this() {
            this.Created = DateTime.Now;
            this.Customers = new List<Customer>(architect.Customers);
            this.OrderTypes = new List<OrderType>(architect.OrderTypes);
            this.OrderMetaData = new List<OrderPrompt>(architect.OrderMeta);
            this.OrderParameters = new List<OrderParameter>(architect.OrderParameters);
            this.OrderTotals = new List<OrderTotal>(architect.OrderTotals);
            this.OrderStartups = new List<OrderStartup>(architect.OrderStartups);
            this.OrderShortcuts = new List<OrderShortcut>(architect.OrderShortcuts);
            if (this.OrderShortcuts == null) {
                this.OrderShortcuts = new List<OrderShortcut>();
            }
            this.Items = new ItemChangeObservableCollection<Item>();
        }

        /// <summary>
        /// SQLite assigns the ID on insert, so it is 0 before the first save; it is left out of
        /// JSON.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        [JsonIgnore]
        public Int64 ID { get; set; }

        public String TypeOfEntry {
            get {
                return "order";
            }
            set {
                // SQLite requires a setter....
            }
        }

        /// <summary>
        /// Besides its own name, the setter also notifies the properties derived from the
        /// confirmation number, so views bound to Sent, ReadOnly or Editable refresh when an order
        /// is confirmed. Nothing is raised when the same value is set again.
        /// </summary>
        public String ConfirmationNumber {
            get {
                return confirmationNumber;
            }
            set {
                if (confirmationNumber != value) {
                    confirmationNumber = value;
                    notifyPropertyChanged("ConfirmationNumber");
                    notifyPropertyChanged("Sent");
                    notifyPropertyChanged("ReadOnly");
                    notifyPropertyChanged("Editable");
                    notifyPropertyChanged("SentDateTimeString");
                    notifyPropertyChanged("ConfirmationActionString");
                }
            }
        }

        private Boolean deleted;
        /// <summary>
        /// Raises Deleted only when the flag actually changes.
        /// </summary>
        public Boolean Deleted {
            get {
                return deleted;
            }
            set {
                if (deleted != value) {
                    deleted = value;
                    notifyPropertyChanged("Deleted");
                }
            }
        }

        public Boolean CreationCompleted { get; set; }

        public DateTime Created { get; set; }
        public DateTime Modified { get; set; }
        public DateTime Synced { get; set; }
        public DateTime Transmitted { get; set; }

        /// <summary>
        /// propertyChanged is filled only for Change notifications, with the name of the item
        /// property that changed; Addition and Removal pass null.
        /// </summary>
        public delegate void OrderChangedHandler(OrderChangedType typeOfChange, Item item, String propertyChanged = null);
        public event OrderChangedHandler OrderChanged;

        private ItemChangeObservableCollection<Item> items;

        /// <summary>
        /// Assigning a different collection subscribes this order to its collection and
        /// child-property events; assigning the same instance again does nothing, so handlers are
        /// not added twice. A null value is not accepted, because the subscription line
        /// dereferences it.
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public ItemChangeObservableCollection<Item> Items {
            get {
                return items;
            }
            set {
                if (items != value) {
                    items = value;
                    items.CollectionChanged += Items_CollectionChanged;
                    items.ChildPropertyChanged += Items_ChildPropertyChanged;
                }
            }
        }

        /// <summary>
        /// Raises one Addition per new item and one Removal per old item, so a Replace produces
        /// both. A Reset carries no item lists and raises nothing.
        /// </summary>
        private void Items_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            if (OrderChanged != null) {
                if (e.NewItems != null && e.NewItems.Count > 0) {
                    foreach (Item item in e.NewItems) {
                        OrderChanged.Invoke(OrderChangedType.Addition, item);
                    }
                }
                if (e.OldItems != null && e.OldItems.Count > 0) {
                    foreach (Item item in e.OldItems) {
                        OrderChanged.Invoke(OrderChangedType.Removal, item);
                    }
                }
            }
        }

        /// <summary>
        /// The collection raises this with the changed Item as sender, which is cast back and
        /// passed with the property name.
        /// </summary>
        private void Items_ChildPropertyChanged(object sender, PropertyChangedEventArgs e) {
            if (OrderChanged != null) {
                OrderChanged.Invoke(OrderChangedType.Change, (Item)sender, e.PropertyName);
            }
        }

        [JsonIgnore]
        public bool SuppressAlerts;

        /// <summary>
        /// Compares Modified with Synced, and equal times also count as needing sync. Two default
        /// timestamps, for example, report true.
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public bool RequiresSync {
            get {
                if (Modified.CompareTo(Synced) >= 0) {
                    return true;
                } else {
                    return false;
                }
            }
        }

        /// <summary>
        /// Public entry point so other code can raise PropertyChanged, for example for a computed
        /// property.
        /// </summary>
        public void NotifyPropertyChanged(string property = null) {
            this.notifyPropertyChanged(property);
        }

        private void notifyPropertyChanged(String property = null) {
            // Copying the event to a local first means a handler removed between the null check
            // and the call cannot cause a null invocation.
            var callback = PropertyChanged;
            if (callback != null) {
                callback.Invoke(this, new PropertyChangedEventArgs(property));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Builds the lookup on first call from OrderParameters with lowercased keys; two keys that
        /// differ only in case make Dictionary.Add throw. The requested key is also lowercased, so
        /// checks ignore case.
        /// </summary>
        private bool hasParameterForKey(string key) {
            if (parameterLookup.Count == 0) {
                foreach (var parameter in OrderParameters) {
                    parameterLookup.Add(parameter.Key.ToLower(), parameter.Value);
                }
            }

            if (parameterLookup.ContainsKey(key.ToLower())) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Call hasParameterForKey first: it fills the lookup and confirms the key, and an unknown
        /// key here throws KeyNotFoundException. The value comes back lowercased, which every
        /// parameter getter relies on.
        /// </summary>
        private string getParameterForKey(string key) {
            return parameterLookup[key.ToLower()].ToLower();
        }

        /// <summary>
        /// Items whose lookup has not resolved to a single detail, in collection order.
        /// </summary>
        public List<Item> AllUnlookedUpItems() {
            var results = new List<Item>();
            foreach (var item in this.Items) {
                if (item.ItemDetailSingle == null) {
                    results.Add(item);
                }
            }
            return results;
        }

        /// <summary>
        /// Returns the first item whose number matches exactly, comparing with case, or null.
        /// </summary>
        public Item FindItemByNumber(string value) {
            // See if the item is on there first...
            var results = new List<Item>();
            foreach (var item in this.Items) {
                if (item.ItemNumber == value) {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// For each item in order, the item number, then recorded input values, then the three UPCs
        /// of its resolved detail are checked; the first match wins.
        /// </summary>
        public Item FindItemByNumberOrUPC(string value) {
            // See if the item is on there first...
            var results = new List<Item>();
            foreach (var item in this.Items) {
                if (item.ItemNumber == value) {
                    return item;
                }
                // InputValues is a "|"-joined string and the check is a substring test, so "12"
                // also matches an item whose inputs are "123|456".
                if (item.InputValues != null && item.InputValues.Contains(value)) {
                    return item;
                }
                if (item.ItemDetailSingle != null) {
                    if (item.ItemDetailSingle.UPC1 == value) {
                        return item;
                    }
                    if (item.ItemDetailSingle.UPC2 == value) {
                        return item;
                    }
                    if (item.ItemDetailSingle.UPC3 == value) {
                        return item;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// A null property name tells listeners that all properties may have changed, so bound
        /// totals are read again.
        /// </summary>
        public void RefreshTotals() {
            notifyPropertyChanged();
        }

        /// <summary>
        /// Returns the existing line a looked-up item should fold into, or null. No merge is needed
        /// when multiple instances are allowed, when there is no detail, or when the item already
        /// carries the detail's number. Otherwise the first other item (different id) with that
        /// number is returned.
        /// </summary>
        public Item MergeIsRequired(Item item, ItemDetail itemDetail) {
            if (AllowMultipleItemInstances) {
                return null;
            }
            if (itemDetail == null) {
                return null;
            }
            if (item.ItemNumber == itemDetail.Number) {
                return null;
            }
            return this.Items.FirstOrDefault(x => x.id != item.id && x.ItemNumber == itemDetail.Number);
        }

        /// <summary>
        /// Adds the merged line's quantity to the original, counting a zero quantity as one scan,
        /// so original 2 plus merge 0 gives 3. The original is returned.
        /// </summary>
        public Item MergeItems(Item original, Item merge) {
            var q = merge.Qty;
            if (q == 0) {
                q = 1;
            }
            original.Qty += q;
            // When the original has no inputs yet it records the merged item's number. Otherwise
            // the merged inputs are appended after "|" unless that text is already present.
            if (string.IsNullOrEmpty(original.InputValues)) {
                original.InputValues = merge.ItemNumber;
            } else if (!string.IsNullOrEmpty(merge.InputValues) && !original.InputValues.Contains(merge.InputValues)) {
                original.InputValues = original.InputValues + "|" + merge.InputValues;
            }
            // Removing from Items raises a Removal through OrderChanged before the row is deleted
            // from the database.
            this.Items.Remove(merge);
            Database.Instance.Delete(merge);
            return original;
        }

        /// <summary>
        /// Joins the ID, the creation time to milliseconds and the device id with underscores, such
        /// as "7_&lt;timestamp&gt;_&lt;device&gt;". The ID part is "0" for an order not yet saved.
        /// </summary>
        [Ignore]
        public string OrderKey {
            get {
                return this.ID.ToString() + "_" + this.Created.ToString("yyyyMMddhhmmssfff") + "_" + Settings.Current.User.DeviceId;
            }
        }

        /// <summary>
        /// When set, base totals count only items whose detail matches this filter's value; items
        /// without a detail are always counted.
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public CheckInFilter Filter { get; set; }

        [Ignore]
        [JsonIgnore]
        public string Status {
            get {
                return status;
            }
            set {
                if (status != value) {
                    status = value;
                    notifyPropertyChanged("Status");
                }
            }
        }

        /// <summary>
        /// These totals count only orderable items and read the items field directly. TotalItems is
        /// a count returned as float, TotalQty truncates the quantity sum to int, and the money
        /// totals are formatted with two decimals, so 3.5 becomes "3.50".
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public float TotalItems {
            get {
                return items.Where(x => x.Orderable == true).Count();
            }
        }

        [Ignore]
        [JsonIgnore]
        public int TotalQty {
            get {
                return (int)items.Where(x => x.Orderable == true).Sum(x => x.Qty);
            }
        }

        [Ignore]
        [JsonIgnore]
        public String TotalSRP {
            get {
                return items.Where(x => x.Orderable == true).Sum(x => x.SRP).ToString("F2");
            }
        }

        [Ignore]
        [JsonIgnore]
        public String TotalCost {
            get {
                return items.Where(x => x.Orderable == true).Sum(x => x.Cost).ToString("F2");
            }
        }

        /// <summary>
        /// The three arrays share one cache. Any getter that sees a new tick recalculates all
        /// three, and reads within the same tick reuse the stored values.
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public string[] BaseTotalLabel {
            get {
                if (requiresBaseTotalCalculation) {
                    recalculateBaseTotals();
                }
                return baseTotalLabel;
            }
        }

        [Ignore]
        [JsonIgnore]
        public string[] BaseTotalValue {
            get {
                if (requiresBaseTotalCalculation) {
                    recalculateBaseTotals();
                }
                return baseTotalValue;
            }
        }

        [Ignore]
        [JsonIgnore]
        public bool[] BaseTotalVisible {
            get {
                if (requiresBaseTotalCalculation) {
                    recalculateBaseTotals();
                }
                return baseTotalVisible;
            }
        }

        /// <summary>
        /// Reading this has a side effect: it stores the current tick, so only the first read per
        /// tick returns true.
        /// </summary>
        private bool requiresBaseTotalCalculation {
            get {
                var now = System.Environment.TickCount;
                if (lastCalculation != now) {
                    this.lastCalculation = now;
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Built once from the total definitions and kept for the life of the object; later changes
        /// to OrderTotals are not picked up.
        /// </summary>
        private List<OrderTotal> baseTotalConfiguration;
        private void recalculateBaseTotals() {
            if (OrderTotals == null) {
                OrderTotals = new List<OrderTotal>();
            }

            if (baseTotalConfiguration == null) {
                // Only totals in the "base" section, compared ignoring case, are used, sorted by
                // their sequence.
                baseTotalConfiguration = OrderTotals.FindAll(x => x.Section.ToLower() == "base").OrderBy(x => x.Sequence).ToList();
                if (baseTotalConfiguration == null || baseTotalConfiguration.Count == 0) {
                    // needs some defaults...
                    baseTotalConfiguration = new List<OrderTotal>();
                    // With no base definitions configured, the defaults are items, cost, SRP and
                    // margin. The last two are hidden whenever any counted item lacks an SRP.
                    baseTotalConfiguration.Add(new OrderTotal() { Label = "ITEMS:", Value = "{items}" });
                    baseTotalConfiguration.Add(new OrderTotal() { Label = "COST:", Value = "{cost}" });
                    baseTotalConfiguration.Add(new OrderTotal() { Label = "SRP:", Value = "{srp}", HideIfNoSRP = true });
                    baseTotalConfiguration.Add(new OrderTotal() { Label = "MARGIN:", Value = "{margin}", HideIfNoSRP = true });
                }
            }

            // Per-group subtotals are gathered only when some base label contains a "{group"
            // placeholder.
            var groupsMode = baseTotalConfiguration.Any(x => x.Label.Contains("{group"));

            var allItemsTotal = new Total() {
                Title = "",
                Totals = this.baseTotalConfiguration
            };
            var groups = new Dictionary<string, Total>();
            var missingSRPs = false;

            if (this.Items != null) {
                foreach (var item in this.Items) {
                    if (item.Orderable) {
                        // Only orderable items are counted, and they must pass the check-in filter
                        // when one is set.
                        if (this.Filter == null || item.ItemDetailSingle == null || item.ItemDetailSingle.CheckInFilter == this.Filter.Value) {
                            allItemsTotal.Items++;
                            allItemsTotal.Quantity += item.Qty;
                            allItemsTotal.SRP += item.SRP;
                            allItemsTotal.Cost += item.Cost;
                            if (item.CheckInCompleted) {
                                allItemsTotal.Completed += 1;
                            }
                            if (item.CheckInCompletedExact) {
                                allItemsTotal.RightOn += 1;
                            }
                            if (item.CheckInOver) {
                                allItemsTotal.Over += 1;
                            }
                            if (item.CheckInUnder) {
                                allItemsTotal.Under += 1;
                            }
                            if (item.CheckInShipped) {
                                allItemsTotal.Shipped += 1;
                            }
                            if (item.CheckInOfflist) {
                                allItemsTotal.Offlist += 1;
                            }

                            // One counted item with an SRP of zero or less is enough to hide every
                            // total flagged HideIfNoSRP.
                            if (item.SRP <= 0) {
                                missingSRPs = true;
                            }

                            if (groupsMode) {
                                // Items without a group id go only into the overall total. A new
                                // group takes its title from the item's resolved detail and shares
                                // the same total definitions.
                                var groupId = item.TotalGroupId ?? "";
                                Total single = null;
                                if (groupId != "") {
                                    if (!groups.TryGetValue(groupId, out single)) {
                                        single = new Total() {
                                            Title = item.ItemDetailSingle.TotalGroupDescription,
                                            Totals = this.baseTotalConfiguration
                                        };
                                        groups.Add(groupId, single);
                                    }
                                    single.Items++;
                                    single.Quantity += item.Qty;
                                    single.SRP += item.SRP;
                                    single.Cost += item.Cost;
                                    if (item.CheckInCompleted) {
                                        single.Completed += 1;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Slot n is filled from the nth definition, so the definition order decides both the
            // position and which Labels or Values entry is read.
            var countOfTotals = 0;
            foreach (var total in this.baseTotalConfiguration) {
                // For a label such as "{group:A1} TOTAL", the text between ':' and the next '}' is
                // the group key "A1". The whole "{group:A1}" token is then replaced with that
                // group's title.
                if (total.Label.Contains("{group") && total.Label.Contains(":")) {
                    var keyLookingFor = total.Label;
                    int index1 = keyLookingFor.IndexOf(':');
                    int index2 = keyLookingFor.IndexOf('}', index1);
                    keyLookingFor = keyLookingFor.Substring(index1 + 1, index2 - index1 - 1);
                    Total currentGroupTotal = null;
                    if (groups.TryGetValue(keyLookingFor, out currentGroupTotal)) {
                        var baseLabel = total.Label;
                        index1 = baseLabel.IndexOf('{');
                        index2 = baseLabel.IndexOf('}', index1);
                        var replace = baseLabel.Substring(index1, index2 - index1 + 1);
                        baseLabel = baseLabel.Replace(replace, currentGroupTotal.Title);
                        this.baseTotalLabel[countOfTotals] = baseLabel;
                        // The group's value is taken from the same slot index as the definition.
                        this.baseTotalValue[countOfTotals] = currentGroupTotal.Values[countOfTotals];
                        if (total.HideIfNoSRP && missingSRPs) {
                            this.baseTotalVisible[countOfTotals] = false;
                        } else {
                            this.baseTotalVisible[countOfTotals] = true;
                        }
                    } else {
                        // A group with no counted items shows an empty label and value in its
                        // slot, but its visibility is still set by the SRP rule.
                        this.baseTotalLabel[countOfTotals] = "";
                        this.baseTotalValue[countOfTotals] = "";
                        if (total.HideIfNoSRP && missingSRPs) {
                            this.baseTotalVisible[countOfTotals] = false;
                        } else {
                            this.baseTotalVisible[countOfTotals] = true;
                        }
                    }
                } else {
                    // Other definitions show the overall total's label and value for this slot.
                    this.baseTotalLabel[countOfTotals] = allItemsTotal.Labels[countOfTotals];
                    this.baseTotalValue[countOfTotals] = allItemsTotal.Values[countOfTotals];
                    if (total.HideIfNoSRP && missingSRPs) {
                        this.baseTotalVisible[countOfTotals] = false;
                    } else {
                        this.baseTotalVisible[countOfTotals] = true;
                    }
                }
                countOfTotals++;
                // Stops after four slots; definitions beyond the fourth are never shown. With
                // fewer definitions, the remaining slots keep whatever they held before.
                if (countOfTotals >= 4) {
                    return;
                }
            }
        }

        /// <summary>
        /// Marks the cache stale, so the next BaseTotal read recalculates even within the same
        /// tick.
        /// </summary>
        public void RecalculateTotals() {
            this.lastCalculation = -1;
        }
    }
}
