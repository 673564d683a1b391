using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Rg.Plugins.Popup.Services;
using Shared.Commands;
using Shared.Controls.Buttons;
using Shared.Data;
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Elements;
using Shared.Ordering.Elements.Auxiliary;
using Shared.Ordering.Elements.Enums;
using Shared.Ordering.Enums;
using Shared.Ordering.Favorites;
using Shared.Ordering.Headers;
using Shared.Resources;
using Shared.Serializers;
using Shared.ServiceInterfaces;
using Shared.ViewCells.History;
using Shared.ViewCells.Prebooks;
using Shared.ViewPopups.Components;
using Shared.ViewPopups.Items;
using Xamarin.Forms;

namespace Shared.ViewCellModels.Items
{
    /// <summary>
    /// What an item tile shows of one line, and the taps on it. The line joins the order with its
    /// first quantity and leaves it (deleted) when the quantity goes back to 0; every change is
    /// stored at once. OnActionTaken reports "changed", "deleted" and "tapped".
    /// </summary>
    public class ItemViewCellModel : INotifyPropertyChanged
    {
        public delegate void OnActionTakenHandler(string action);

        public event OnActionTakenHandler OnActionTaken;
        public event PropertyChangedEventHandler PropertyChanged;

        private Order order;

        #region Nested Types

        public class TileWatermark
        {
            public string Text { get; set; }
            public Color FontColor { get; set; }
            public Color BackColor { get; set; }
            public bool Visible => !string.IsNullOrEmpty(Text);
        }

        public class TileFlag
        {
            public bool ShowGuarantee { get; set; }
            public bool ShowQuantityBreak { get; set; }
            public bool ShowComplement { get; set; }
            public bool ShowUserAction { get; set; }
            public bool ShowUnit { get; set; }
            public string UnitText { get; set; }
            public Color UnitColor { get; set; }
            public bool ShowHistory { get; set; }
            public string HistoryText { get; set; }
            public bool ShowPrebook { get; set; }
            public string PrebookText { get; set; }
            public bool ShowSubstitute { get; set; }
            public string SubstituteText { get; set; }
        }

        public class TileImage
        {
            public string ThumbnailLink { get; set; }
            public bool HasThumbnail => !string.IsNullOrEmpty(ThumbnailLink);
        }

        public class TileActions
        {
            public List<TileActionViewModel> ActionModels { get; set; } = new List<TileActionViewModel>();
            public bool HasActions => ActionModels.Any(x => x.IsVisible);
        }

        #endregion

        #region Public Properties

        public Item Item { get; private set; }

        public string Number => Item.Number;

        public string Description => Item.Details?.Description ?? Item.OriginalDescription;

        /// <summary>
        /// The detail's display fields, one "FIELD value" line each in the field's colour; a line
        /// expected in a check-in shows that quantity first.
        /// </summary>
        public string HtmlDetail
        {
            get
            {
                if (Item.Details == null)
                    return "";

                List<Dictionary<string, string>> fields = JSON.Deserialize<List<Dictionary<string, string>>>(Item.Details.DisplayBlob ?? "null") ?? new List<Dictionary<string, string>>();
                if (checkInStatus() > CheckInStatus.OFFLIST)
                    fields.Insert(0, new Dictionary<string, string> { { "Field", "EXPECTED" }, { "Value", Item.Details.CheckInQty.ToString() }, { "Color", "" } });
                return string.Join("<br/>", fields.Where(x => !string.IsNullOrEmpty(x["Field"])).Select(x =>
                    string.IsNullOrEmpty(x["Color"]) ? "<b>" + x["Field"] + "</b> " + x["Value"] : "<font color=\"" + x["Color"] + "\"><b>" + x["Field"] + "</b> " + x["Value"] + "</font>"));
            }
        }

        /// <summary>
        /// The detail beside the thumbnail of a multiple-quantity tile, whose unit panels cover its
        /// right side.
        /// </summary>
        public string HtmlPartialDetail => HtmlDetail;
        public Rectangle DetailDisplayArea => new Rectangle(68, 18, 1, 1);

        public string HtmlComplexDetail => "<html><body><b>" + Number + "</b> " + Description + "<br/>" + HtmlDetail + "</body></html>";

        public double HtmlFontSize => 12;

        /// <summary>
        /// The quantity and its unit, empty while the line is not on the order.
        /// </summary>
        public string Quantity => IsOnOrder ? Item.Qty + " " + unitText(Item.UOM) : "";

        public bool IsOnOrder => onOrder(Item);

        /// <summary>
        /// A quantity is taken while the order is open and the item orderable.
        /// </summary>
        public bool IsQuantityVisible => !order.Locked && Item.Orderable;

        public bool ShowMinusButton => IsQuantityVisible && IsOnOrder;

        /// <summary>
        /// Whether the item is a favourite of the order's first customer: as marked on this device,
        /// else as its detail says.
        /// </summary>
        public bool IsFavorite => favorite()?.IsFavorite ?? Item.Details?.Favorite ?? false;

        public bool EnableQtyPassthrough => false;

        /// <summary>
        /// The number line along the bottom and the quantity box on the right of the tile.
        /// </summary>
        public Rectangle ItemAreaBounds => new Rectangle(0, 1, 1, 18);
        public Rectangle QuantityDisplayBounds => new Rectangle(1, 0, 90, 1);

        public TileWatermark Watermark { get; private set; }
        public TileFlag Flag { get; private set; }
        public TileImage Image { get; private set; }
        public TileActions Actions { get; private set; }

        public TapCommand PlusCommand { get; private set; }
        public TapCommand MinusCommand { get; private set; }
        public TapCommand ItemTappedCommand { get; private set; }
        public TapCommand SwipeRightCommand { get; private set; }
        public TapCommand HistoryCommand { get; private set; }
        public TapCommand PrebookCommand { get; private set; }
        public TapCommand ImageCommand { get; private set; }

        #endregion

        #region Unit Panels

        /// <summary>
        /// A multiple-quantity tile has a panel for each of the first two units. With the entry
        /// type multipleqty a panel takes the quantity of the item's line in its unit (one line per
        /// unit); with parmultipleqty it counts what is on hand in its unit, on the tile's line.
        /// </summary>
        public string UOM1 => unitText(1);
        public string UOM2 => unitText(2);
        public string UOM1Quantity => unitQuantity(1);
        public string UOM2Quantity => unitQuantity(2);
        public bool ShowUOM1MinusButton => IsQuantityVisible && unitCount(1) > 0;
        public bool ShowUOM2MinusButton => IsQuantityVisible && unitCount(2) > 0;
        public Color UOM1Backcolor => ResourceContainer.Get<Color>("colorUom1");
        public Color UOM2Backcolor => ResourceContainer.Get<Color>("colorUom2");

        public TapCommand UOM1Increment { get; private set; }
        public TapCommand UOM1Decrement { get; private set; }
        public TapCommand UOM2Increment { get; private set; }
        public TapCommand UOM2Decrement { get; private set; }

        #endregion

        #region Constructor

        /// <summary>
        /// The tile's buttons are the order's tile actions (ParameterReader.TileActions).
        /// </summary>
        public ItemViewCellModel(Order order, Item item)
        {
            this.order = order;
            this.Item = item;

            PlusCommand = new TapCommand(() => changeQuantity(Item, 1));
            MinusCommand = new TapCommand(() => changeQuantity(Item, -1));
            ItemTappedCommand = new TapCommand(() => OnActionTaken?.Invoke("tapped"));
            SwipeRightCommand = new TapCommand(() => SetQuantity(0));
            HistoryCommand = new TapCommand(() => takeAction("history"), 1000);
            PrebookCommand = new TapCommand(() => takeAction("prebook"), 1000);
            // A tap on the thumbnail opens the picture it shows.
            ImageCommand = new TapCommand(() =>
            {
                if (Uri.TryCreate(Image.ThumbnailLink, UriKind.Absolute, out Uri link))
                    Device.OpenUri(link);
            }, 1000);
            UOM1Increment = new TapCommand(() => changeUnit(1, 1));
            UOM1Decrement = new TapCommand(() => changeUnit(1, -1));
            UOM2Increment = new TapCommand(() => changeUnit(2, 1));
            UOM2Decrement = new TapCommand(() => changeUnit(2, -1));

            refresh();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Sets the line's quantity. Above 0 the line is on the order; at 0 it is deleted from it,
        /// and on a multiple-quantity tile so is the line of each unit its panels show.
        /// </summary>
        public void SetQuantity(double quantity)
        {
            if (quantity <= 0 && headerType() == TypeOfHeader.MultipleQty)
            {
                setQuantity(unitLine(1), 0);
                setQuantity(unitLine(2), 0);
            }
            setQuantity(Item, quantity);
        }

        /// <summary>
        /// Moves the line to another unit the item allows.
        /// </summary>
        public bool SetUnit(int uom)
        {
            if (!IsQuantityVisible || Item.Details == null || !unitAllowed(uom))
                return false;

            Item.UOM = uom;
            if (IsOnOrder)
                save(Item);
            refresh();
            OnActionTaken?.Invoke("changed");
            return true;
        }

        /// <summary>
        /// Gives one of the line's options a value, which the line's stored details carry.
        /// </summary>
        public void SetOption(Option option, string value)
        {
            if (!IsQuantityVisible)
                return;

            option.Value = value;
            OptionHelper.Reblob(Item);
            if (IsOnOrder)
                save(Item);
            refresh();
        }

        /// <summary>
        /// Makes the line stand in for another item (it is that item's substitute), whose number
        /// and description it keeps.
        /// </summary>
        public void StandIn(ItemViewCellModel original)
        {
            Item.OriginalItem = original.Number;
            Item.OriginalDescription = original.Description;
            if (IsOnOrder)
                save(Item);
            refresh();
        }

        /// <summary>
        /// Marks the item as a favourite of the order's first customer, or no longer; the mark is
        /// stored until it is sent.
        /// </summary>
        public void ToggleFavorite()
        {
            Favorite mark = favorite() ?? new Favorite { Customer = order.Customers.FirstOrDefault()?.Number, Item = Number };
            mark.IsFavorite = !IsFavorite;
            mark.Save();
            refresh();
        }

        #endregion

        #region Private Methods

        private void setQuantity(Item line, double quantity)
        {
            if (!IsQuantityVisible)
                return;

            bool wasOnOrder = onOrder(line);
            line.Qty = quantity;
            line.Deleted = quantity <= 0;
            if (!line.Deleted && !order.Items.Contains(line))
                order.Add(line);
            if (!line.Deleted || wasOnOrder)
                save(line);

            refresh();
            OnActionTaken?.Invoke(line.Deleted ? "deleted" : "changed");
        }

        private bool onOrder(Item line) => line.Qty > 0 && !line.Deleted && order.Items.Contains(line);

        /// <summary>
        /// The first tap puts the item on the order with its default quantity; below the unit's
        /// minimum the line leaves the order, and it never goes past the item's maximum.
        /// </summary>
        private void changeQuantity(Item line, int step)
        {
            double quantity = onOrder(line) ? line.Qty + step : step > 0 ? Math.Max(1, Item.Details?.DefaultQty ?? 1) : 0;
            if (quantity < minimum(line.UOM))
                quantity = step > 0 ? minimum(line.UOM) : 0;
            setQuantity(line, Math.Min(quantity, maximum()));
        }

        private double minimum(int uom)
        {
            if (Item.Details == null)
                return 0;
            return uom == 1 ? Item.Details.MinimumQty1 : uom == 2 ? Item.Details.MinimumQty2 : uom == 3 ? Item.Details.MinimumQty3 : 0;
        }

        /// <summary>
        /// 999 when the item sets no maximum.
        /// </summary>
        private double maximum()
        {
            return Item.Details == null || Item.Details.MaximumQty < 1 ? 999 : Item.Details.MaximumQty;
        }

        /// <summary>
        /// A line is stored under its order, which is stored first when it is new.
        /// </summary>
        private void save(Item line)
        {
            if (order.ID == null)
                order.Save();
            line.ParentID = order.ID.Value;
            line.Save();
        }

        private TypeOfHeader headerType() => new ParameterReader(order.Parameters).TypeOfHeader;

        /// <summary>
        /// The line of the item in a unit: the tile's own line when it is in that unit, else the
        /// order's line of that unit (an undeleted one first), else a new one.
        /// </summary>
        private Item unitLine(int uom)
        {
            Item line = Item.UOM == uom ? Item : order.Items.Where(x => x.Number == Number && x.UOM == uom).OrderBy(x => x.Deleted).FirstOrDefault();
            if (line == null)
            {
                line = new Item { Number = Number, UOM = uom, Created = DateTime.Now };
                line.ItemDetails.AddRange(Item.ItemDetails);
            }
            return line;
        }

        /// <summary>
        /// What a unit's panel shows: the on-hand count of the unit (parmultipleqty), else the
        /// quantity of the unit's line while it is on the order; -1 when there is none.
        /// </summary>
        private double unitCount(int uom)
        {
            if (headerType() == TypeOfHeader.ParMultipleQty)
                return uom == 1 ? Item.UOM1OnHand : Item.UOM2OnHand;
            Item line = unitLine(uom);
            return onOrder(line) ? line.Qty : -1;
        }

        private string unitQuantity(int uom)
        {
            double count = unitCount(uom);
            return count < 0 ? "" : count.ToString();
        }

        /// <summary>
        /// A unit's plus and minus: the quantity of the unit's line changes as the tile's quantity
        /// does; an on-hand count goes up or down by one (not below 0) and QtyOnHand becomes the
        /// count of unit 2 with that of unit 1 folded in by the item's ParDivisor (halves rounded
        /// away from zero), kept on the tile's line on the order.
        /// </summary>
        private void changeUnit(int uom, int step)
        {
            if (!IsQuantityVisible || Item.Details == null || !unitAllowed(uom))
                return;
            if (headerType() != TypeOfHeader.ParMultipleQty)
            {
                changeQuantity(unitLine(uom), step);
                return;
            }

            double count = Math.Max(0, Math.Max(0, unitCount(uom)) + step);
            if (uom == 1)
                Item.UOM1OnHand = count;
            else
                Item.UOM2OnHand = count;
            Item.QtyOnHand = (int)(Math.Max(0, Item.UOM2OnHand) + Math.Round(Math.Max(0, Item.UOM1OnHand) / Math.Max(1, Item.Details.ParDivisor), MidpointRounding.AwayFromZero));
            if (!order.Items.Contains(Item))
                order.Add(Item);
            Item.Deleted = false;
            save(Item);
            refresh();
            OnActionTaken?.Invoke("changed");
        }

        private bool onTileActionClicked(object sender) => takeAction(((TileActionViewModel)sender).ActionType);

        /// <summary>
        /// The unit button moves the line to the item's next allowed unit; the history and prebook
        /// buttons show all of the item's entries, the component button its components; the
        /// substitute button of an item that names a substitute reports "substitute", for the list
        /// to bring that item up.
        /// </summary>
        private bool takeAction(string actionType)
        {
            if (actionType == "history")
                PopupNavigation.PushAsync(new ItemInformationPopup(ResourceContainer.Get<string>("historyText"), Item.Details.HistoryList, typeof(HistoryViewCell)), false);
            else if (actionType == "prebook")
                PopupNavigation.PushAsync(new ItemInformationPopup(ResourceContainer.Get<string>("prebookText"), Item.Details.ForceOutList, typeof(PrebookViewCell)), false);
            else if (actionType == "component")
                PopupNavigation.PushAsync(new ItemComponentPopup(Item), false);
            else if (actionType == "substitute" && !string.IsNullOrEmpty(Item.Details?.Substitute))
                OnActionTaken?.Invoke("substitute");
            if (actionType != "uom" || !IsQuantityVisible || Item.Details == null)
                return false;

            for (int next = Item.UOM % 3 + 1; next != Item.UOM; next = next % 3 + 1)
            {
                if (unitAllowed(next))
                    return SetUnit(next);
            }
            return false;
        }

        private Favorite favorite()
        {
            string customer = order.Customers.FirstOrDefault()?.Number;
            return Database.Instance.Table<Favorite>().Get().FirstOrDefault(x => x.Customer == customer && x.Item == Number);
        }

        private bool unitAllowed(int uom)
        {
            ItemDetail details = Item.Details;
            bool allowed = uom == 1 ? details.AllowedUOM1 : uom == 2 ? details.AllowedUOM2 : details.AllowedUOM3;
            return allowed && !string.IsNullOrEmpty(unitText(uom));
        }

        private string unitText(int uom)
        {
            ItemDetail details = Item.Details;
            if (details == null)
                return "";
            return (uom == 1 ? details.UOM1 : uom == 2 ? details.UOM2 : uom == 3 ? details.UOM3 : "") ?? "";
        }

        /// <summary>
        /// In a check-in order, tested in this order: off-list (a negative CheckInQty), shipped (the
        /// default quantity), then under, right on or over the expected quantity; else UNKNOWN.
        /// </summary>
        private CheckInStatus checkInStatus()
        {
            ItemDetail details = Item.Details;
            if (details == null || headerType() != TypeOfHeader.CheckIn)
                return CheckInStatus.UNKNOWN;
            if (details.CheckInQty < 0)
                return CheckInStatus.OFFLIST;
            if (Item.Qty == details.DefaultQty)
                return CheckInStatus.SHIPPED;
            return Item.Qty < details.CheckInQty ? CheckInStatus.UNDER : Item.Qty == details.CheckInQty ? CheckInStatus.RIGHTON : CheckInStatus.OVER;
        }

        private void refresh()
        {
            ItemDetail details = Item.Details;
            if (Item.UOM == 0 && details != null)
                Item.UOM = details.DefaultUOM;

            string thumbnail = details?.Thumbnail ?? "";
            if (thumbnail.Contains("{local}"))
                thumbnail = thumbnail.Replace("{local}", DependencyService.Get<IFileSystem>().Path);

            // A check-in line shows its state (the detail's own watermark colour still wins) on the
            // order's colour for that state.
            CheckInStatus status = checkInStatus();
            // The flags of a multiple-quantity tile show what its history, prebook and substitute
            // buttons would.
            TileActionViewModel history = new TileActionViewModel(Item, "history", null, false);
            TileActionViewModel prebook = new TileActionViewModel(Item, "prebook", null, false);
            TileActionViewModel substitute = new TileActionViewModel(Item, "substitute", null, false);
            Watermark = new TileWatermark
            {
                Text = status == CheckInStatus.UNKNOWN ? details?.WatermarkText : new[] { "", "OFF-LIST", "SHIPPED", "UNDER", "RIGHT ON", "OVER" }[(int)status],
                FontColor = string.IsNullOrEmpty(details?.WatermarkColor) ? status == CheckInStatus.UNKNOWN ? Color.LightGray : new Color(0, 0, 0, .35) : Color.FromHex(details.WatermarkColor),
                BackColor = status != CheckInStatus.UNKNOWN ? new ParameterReader(order.Parameters).CheckInColor(status) : IsOnOrder ? ResourceContainer.Get<Color>("colorBackgroundLight") : Color.White,
            };
            Flag = new TileFlag
            {
                ShowGuarantee = details != null && details.Guaranteed,
                ShowQuantityBreak = details != null && details.QuantityBreakList.Count > 0,
                ShowComplement = details != null && (JSON.Deserialize<List<Complement>>(details.ComplementBlob ?? "null")?.Count ?? 0) > 0,
                ShowUnit = details != null && Item.UOM > 0,
                UnitText = unitText(Item.UOM),
                UnitColor = ResourceContainer.Get<Color>("colorUom" + Item.UOM),
                ShowHistory = history.IsVisible,
                HistoryText = history.Text,
                ShowPrebook = prebook.IsVisible,
                PrebookText = prebook.Text,
                ShowSubstitute = substitute.IsVisible,
                SubstituteText = substitute.Text,
            };
            Image = new TileImage { ThumbnailLink = thumbnail };

            // The tile has five button places; an empty action hides its place. They are made
            // again, so they show the line's unit however it changed.
            Actions = new TileActions();
            foreach (string action in new ParameterReader(order.Parameters).TileActions.Concat(Enumerable.Repeat("", 5)).Take(5))
            {
                Actions.ActionModels.Add(new TileActionViewModel(Item, action, onTileActionClicked, false));
            }

            // A null name tells the bindings that every property changed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(null));
        }

        #endregion
    }
}
