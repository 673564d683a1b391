/*
 * Represents one order line: the quantity, unit and on-hand counts entered locally, tied to
 * catalog data held in a list of ItemDetail objects. It also exposes many derived values for
 * binding in a Xamarin.Forms UI. Apply or the ItemDetail constructor attaches the details, and
 * most derived properties read only the first detail through ItemDetailSingle. When no detail is
 * attached, they fall back to an empty string, zero, false or a fixed color. Setters raise
 * PropertyChanged for the property itself and for dependent values such as ItemDisplayHelper, so
 * bound views refresh. Members marked Ignore are skipped by SQLite and those marked JsonIgnore by
 * Newtonsoft serialization; backing fields that start at -1 mean nothing has been entered yet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Shared;
using Shared.Data;
using Xamarin.Essentials;
using Shared.Resources;
using Newtonsoft.Json;
using System.ComponentModel;
using SQLite;

namespace Shared.Legacy.Objects
{
    /// <summary>
    /// Implements INotifyPropertyChanged so views bound to an item update when quantities, unit or
    /// favorite state change. The helpers returned by ItemDisplayHelper and ItemBackgroundHelper
    /// are built from this instance and are re-announced whenever a value they depend on changes.
    /// </summary>
    public class Item : INotifyPropertyChanged
    {
        /// <summary>
        /// SQLite auto-increment key, backed by the public field id declared at the end of the
        /// class, which starts at -1. OnOrderFlag relies on a positive ID to recognise an item that
        /// has been saved. The call with no argument binds to the single-string overload in its
        /// normal form, so PropertyChanged is raised with a null name, which bindings treat as "all
        /// properties changed".
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public long ID { 
            get { return id; }
            set
            {
                // The event fires only on a real change, so reassigning the same key is silent.
                if (id != value)
                {
                    id = value;
                    notifyPropertyChanged();
                }
            }
        }
        public long OrderId { get; set; }

        /// <summary>
        /// Apply overwrites this with the first detail's number; ItemNumber prefers the detail's
        /// number and returns this stored value only while no detail is attached.
        /// </summary>
        public string Number { get; set; }

        public string InputValues { get; set; } = "";

        /// <summary>
        /// Quantity in the currently selected unit. It feeds SRP, Cost and every CheckIn flag, none
        /// of which raise their own change events.
        /// </summary>
        private double qty;
        public double Qty { 
            get 
            { 
                return qty; 
            }
            set
            {
                // Display and background helpers are re-announced because their output depends on
                // quantity; assigning an unchanged value raises nothing at all.
                if (qty != value)
                {
                    qty = value;
                    notifyPropertyChanged(nameof(Qty));
                    notifyPropertyChanged(nameof(ItemDisplayHelper));
                    notifyPropertyChanged(nameof(ItemBackgroundHelper));
                }
            }
        }

        /// <summary>
        /// Toggling this re-announces only ItemDisplayHelper; no event is raised for
        /// OverrideApplied itself.
        /// </summary>
        private bool overrideApplied = false;
        public bool OverrideApplied
        {
            get
            {
                return overrideApplied;
            }
            set
            {
                if (overrideApplied != value)
                {
                    overrideApplied = value;
                    notifyPropertyChanged(nameof(ItemDisplayHelper));
                }
            }
        }

        /// <summary>
        /// -1 means no unit-2 count has been entered. UOM2OnHand reports such a value as 0 while
        /// UOM2OnHandString shows it blank, so an untouched field and an entered zero differ only
        /// in their text.
        /// </summary>
        private double uom2OnHand = -1;

        [JsonIgnore]
        [Ignore]
        public string UOM2OnHandString
        {
            get
            {
                // Any entered value, including 0, passes this test; for example 0 renders as "0"
                // while the sentinel -1 renders as "".
                if (uom2OnHand > -1)
                {
                    return uom2OnHand.ToString();
                }
                else
                {
                    return "";
                }
            }
        }

        public double UOM2OnHand
        {
            get
            {
                // Negative backing values are clamped to 0, so RecalculateQuantities never adds
                // the sentinel into its total.
                if(uom2OnHand < 0)
                {
                    return 0;
                }
                return uom2OnHand;
            }
            set
            {
                // The raw value is stored unclamped, so assigning -1 returns the string form to
                // blank.
                if(uom2OnHand != value)
                {
                    uom2OnHand = value;
                    notifyPropertyChanged(nameof(UOM2OnHand));
                    notifyPropertyChanged(nameof(UOM2OnHandString));
                }
            }
        }

        /// <summary>
        /// Same -1 "not entered" convention as the unit-2 count, applied to the unit-1 count.
        /// </summary>
        private double uom1OnHand = -1;

        [JsonIgnore]
        [Ignore]
        public string UOM1OnHandString
        {
            get
            {
                if (uom1OnHand > -1)
                {
                    return uom1OnHand.ToString();
                }
                else
                {
                    return "";
                }
            }
        }

        public double UOM1OnHand
        {
            get
            {
                if (uom1OnHand < 0)
                {
                    return 0;
                }
                return uom1OnHand;
            }
            set
            {
                if (uom1OnHand != value)
                {
                    uom1OnHand = value;
                    notifyPropertyChanged(nameof(UOM1OnHand));
                    notifyPropertyChanged(nameof(UOM1OnHandString));
                    // UOM1FractionString is derived from this count, so it is re-announced along
                    // with the plain and string forms.
                    notifyPropertyChanged(nameof(UOM1FractionString));
                }
            }
        }

        /// <summary>
        /// Shows the unit-1 count as a mixed fraction of the first detail's ParDivisor. The divisor
        /// is clamped to at least 1, so a missing detail or a zero or negative divisor makes the
        /// count print as a plain number.
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public string UOM1FractionString
        {
            get
            {
                // Zero and the unset sentinel, which the getter reports as 0, both render blank.
                if(UOM1OnHand <= 0)
                {
                    return "";
                }
                int divisor = 1;
                if (ItemDetailSingle != null)
                {
                    divisor = ItemDetailSingle.ParDivisor;
                }
                if (divisor < 1)
                {
                    divisor = 1;
                }
                // The remainder comes from the integer part of the count. With divisor 4, a count
                // of 7 gives 7 % 4 = 3 and 7 / 4 = 1.75, which produces "1 3/4". A count of 3
                // gives remainder 3 and 0.75, which produces "3/4".
                int remainder = ((int)UOM1OnHand % divisor);
                if(remainder == 0)
                {
                    // An exact multiple prints the quotient as a double, so 8 with divisor 4 gives
                    // "2". With divisor 1 every remainder is 0, so a count such as 8.5 is returned
                    // as "8.5".
                    return (UOM1OnHand/divisor).ToString();
                }
                else
                {
                    // At least one whole divisor's worth gets a leading whole number; below that
                    // only the fraction is shown.
                    if((UOM1OnHand / divisor) >= 1)
                    {
                        return (((int)(UOM1OnHand / divisor)).ToString()+ " "+remainder.ToString() +"/"+divisor.ToString());
                    }
                    else
                    {
                        return (remainder.ToString() +"/"+divisor.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Folds the unit-1 count into QtyOnHand by converting it with ParDivisor and adding the
        /// unit-2 count. The count setters do not call this, so callers must run it after changing
        /// either count. Example: UOM2OnHand 2, UOM1OnHand 6, divisor 4 gives 6 / 4 = 1.5, rounded
        /// away from zero to 2, for a total of 4.
        /// </summary>
        public void RecalculateQuantities()
        {
            int divisor = 1;
            if (ItemDetailSingle != null)
            {
                divisor = ItemDetailSingle.ParDivisor;
            }
            if (divisor < 1)
            {
                divisor = 1;
            }
            // The getters turn unset counts into 0, so with nothing entered the result is 0. That
            // leaves QtyOnHandString showing "0" instead of blank afterwards.
            double recalculated = UOM2OnHand + Math.Round(UOM1OnHand / divisor, MidpointRounding.AwayFromZero);
            QtyOnHand = recalculated;
        }

        /// <summary>
        /// -1 means no on-hand total yet; QtyOnHand then reads 0 while QtyOnHandString reads blank.
        /// </summary>
        private double qtyOnHand = -1;

        public double QtyOnHand
        {
            get
            {
                if (qtyOnHand < 0)
                {
                    return 0;
                }
                return qtyOnHand;
            }
            set
            {
                if (qtyOnHand != value)
                {
                    qtyOnHand = value;
                    notifyPropertyChanged(nameof(QtyOnHand));
                    notifyPropertyChanged(nameof(QtyOnHandString));
                }
            }
        }
        /// <summary>
        /// -1 means no override. ParQty uses the override only when it is above 0, so 0 or any
        /// negative value falls back to the detail's par.
        /// </summary>
        private double qtyParOverride = -1;
        public double ParOverride
        {
            get
            {
                return qtyParOverride;
            }
            set
            {
                if (qtyParOverride != value)
                {
                    qtyParOverride = value;
                    // ParQty and ParString are derived from the override, so they are re-announced
                    // together with it.
                    notifyPropertyChanged(nameof(ParQty));
                    notifyPropertyChanged(nameof(ParOverride));
                    notifyPropertyChanged(nameof(ParString));
                }
            }
        }

        /// <summary>
        /// Reads the raw field rather than the clamped QtyOnHand, so only the -1 sentinel, or any
        /// value at or below -1, renders blank.
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public string QtyOnHandString
        {
            get
            {
                if(qtyOnHand > -1)
                {
                    return qtyOnHand.ToString();
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// ParQty falls back to 0 when there is neither an override nor a detail, so this shows "0"
        /// in that case rather than blank; only a detail par at or below -1 yields "".
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public string ParString
        {
            get
            {
                if (ParQty > -1)
                {
                    return ParQty.ToString();
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Effective par: a positive override wins, then the first detail's ParQty, otherwise 0. It
        /// carries Ignore but not JsonIgnore, so it is left out of SQLite but still serialized to
        /// JSON.
        /// </summary>
        [Ignore]
        public double ParQty
        {
            get
            {
                //Par Override
                if (ParOverride > 0)
                {
                    return ParOverride;
                }
                else if (ItemDetailSingle != null)
                {
                    return ItemDetailSingle.ParQty;
                }
                return 0;
            }
            // Writing the effective par writes the override. Assigning 0 therefore clears the
            // override, and later reads fall back to the detail's par.
            set
            {
                if (ParOverride != value)
                {
                    ParOverride = value;
                }
            }
        }
        /// <summary>
        /// Selected unit as 1, 2 or 3. It chooses among the SRP, RetailCount, Cost and
        /// minimum-quantity fields of the detail, and UnitFlagText indexes the detail's units with
        /// it.
        /// </summary>
        private int uom;
        public int UOM 
        {
            get
            {
                return uom;
            }
            // Unlike most setters there is no equality check, so every assignment raises events,
            // including Apply's reassignment of the default unit.
            set
            {
                uom = value;
                notifyPropertyChanged(nameof(UOM));
                // These names are passed as literal strings and must stay in step with the
                // UnitFlagText and UnitFlagColor property names.
                notifyPropertyChanged("UnitFlagText");
                notifyPropertyChanged("UnitFlagColor");
                notifyPropertyChanged(nameof(ItemDisplayHelper));
            }
        }
        private bool deleted = false;
        public bool Deleted 
        { 
            get
            {
                return deleted;
            }
            // Raises on every assignment; OnOrderFlag reads this to hide deleted lines.
            set
            {
                deleted = value;
                notifyPropertyChanged();
            }
        }
        public string ListId { get; set; }
        public int InputMillis { get; set; }
        public DateTime Created { get; set; }
        public DateTime Modified { get; set; }
        /// <summary>
        /// RequiresSync compares Modified against this timestamp.
        /// </summary>
        public DateTime Synced { get; set; }

        /// <summary>
        /// Both constructors set this to an empty list so ItemDetailSingle can read Count before
        /// any details arrive; Apply and the ItemDetails setter replace the list.
        /// </summary>
        private List<ItemDetail> itemDetails;

        /// <summary>
        /// Lazy cache for Favorite: null means the value has not been looked up yet. localFavorite
        /// keeps the stored record that was loaded or created, so later toggles update that same
        /// record.
        /// </summary>
        private Nullable<bool> favorite = null;
        private Favorite localFavorite = null;
        /// <summary>
        /// Helpers are built on first use and rebuilt by Apply so they see the new details.
        /// </summary>
        private ItemDisplayHelper itemDisplayHelper = null;
        private ItemBackgroundHelper itemBackgroundHelper = null;

        /// <summary>
        /// Attaches catalog details to this item. Each Display is first linked to its owning
        /// detail; then the first detail is linked back and its number and default unit are copied.
        /// The quantity is raised to the default when lower, and option defaults are applied. The
        /// helpers are rebuilt only after all of that, and finally all properties are announced.
        /// </summary>
        public void Apply(List<ItemDetail> newItemDetails)
        {
            itemDetails = newItemDetails;
            foreach (ItemDetail itemDetail in itemDetails)
            {
                foreach (Display display in itemDetail.DisplayList)
                {
                    display.ItemDetail = itemDetail;
                }
            }
            // Only the first detail gets the back-reference and supplies number, unit and
            // quantity; further details only have their displays linked.
            if (ItemDetailSingle != null)
            {
                ItemDetailSingle.Item = this;
                Number = ItemDetailSingle.Number;
                UOM = ItemDetailSingle.DefaultUOM;
                // Quantity is only raised, never lowered. For example, Qty 0 with DefaultQty 1
                // becomes 1, while Qty 5 stays 5.
                if (Qty < ItemDetailSingle.DefaultQty)
                {
                    Qty = ItemDetailSingle.DefaultQty;
                }
                applyDefaultItemOptions();
            }
            // Built after the fields above are set so the new helpers read the updated number,
            // unit and quantity.
            itemDisplayHelper = new ItemDisplayHelper(this);
            itemBackgroundHelper = new ItemBackgroundHelper(this);
            notifyPropertyChanged();
        }
        /// <summary>
        /// Has no Ignore attribute, so it is stored with the item; that keeps defaults from being
        /// applied a second time after reload.
        /// </summary>
        public bool OptionDefaultsApplied { get; set; } = false;
        /// <summary>
        /// Runs at most once per item. It returns early when no detail is attached, so it is not
        /// marked done until one is.
        /// </summary>
        private void applyDefaultItemOptions()
        {
            if (ItemDetailSingle == null)
            {
                return;
            }

            if (OptionDefaultsApplied)
            {
                return;
            }
            // The flag is set before the loop, so a failure while processing options still leaves
            // defaults marked as applied.
            OptionDefaultsApplied = true;
            // Only options with a non-empty DefaultValue are processed; each gets an OptionResult
            // built from it and given that default.
            List<Option> defaulted = ItemDetailSingle.OptionList.FindAll(x => !string.IsNullOrEmpty(x.DefaultValue));

            foreach (Option option in defaulted)
            {
                OptionResult result = new OptionResult(option);
                result.Value = option.DefaultValue;
            }
        }

        [JsonIgnore]
        [Ignore]
        public List<ItemDetail> ItemDetails
        {
            get
            {
                return itemDetails;
            }
            // Assigning the same list reference does nothing. Unlike Apply, this path does not
            // link details back to the item, copy number or unit, or rebuild the helpers.
            set
            {
                if (itemDetails != value)
                {
                    itemDetails = value;
                    applyDefaultItemOptions();
                    notifyPropertyChanged();
                }
            }
        }
        /// <summary>
        /// The first attached detail, or null when the list is empty. Nearly every derived property
        /// goes through this, so an item with no details shows defaults everywhere.
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public ItemDetail ItemDetailSingle
        {
            get
            {
                if (ItemDetails.Count > 0)
                {
                    return ItemDetails[0];
                }
                else
                {
                    return null;
                }
            }
        }


        /// <summary>
        /// A non-empty value marks the line as substituted, which WasSubstituted and ShowSubFlag
        /// test.
        /// </summary>
        public string SubOriginalItem { get; set; } = "";
        public string SubOriginalDesc { get; set; } = "";
        /// <summary>
        /// -1 means no cost override. Cost uses CostOverride only when this unit equals the current
        /// UOM. Both members are JsonIgnore but not Ignore, so they are stored locally but not
        /// serialized to JSON.
        /// </summary>
        [JsonIgnore]
        public int CostOverrideUOM { get; set; } = -1;
        [JsonIgnore]
        public float CostOverride { get; set; } = -1;
        /// <summary>
        /// Ignore keeps this out of SQLite while it remains part of the JSON form.
        /// </summary>
        [Ignore]
        public List<OptionResult> OptionResults { get; set; } = new List<OptionResult>();

        [JsonIgnore]
        [Ignore]
        public string ItemNumber
        {
            get
            {
                ItemDetail itemDetail = ItemDetailSingle;
                
                if (itemDetail == null)
                {
                    return Number;
                }
                else
                {
                    return itemDetail.Number;
                }
            }
        }
        [JsonIgnore]
        [Ignore]
        public string Description 
        { 
            get
            {
                ItemDetail itemDetail = ItemDetailSingle;

                if (itemDetail == null)
                {
                    return "";
                }
                else
                {
                    return itemDetail.Description;
                }
            }
        }
        [JsonIgnore]
        [Ignore]
        public string TotalGroupId
        {
            get
            {
                ItemDetail itemDetail = ItemDetailSingle;

                if (itemDetail != null)
                {
                    return itemDetail.TotalGroupId;
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Deletion is refused only on an order whose EntryType is exactly "checkin", compared
        /// case-sensitively, when the first detail expects a positive check-in quantity; every
        /// other case allows deletion.
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public bool Deletable
        {
            get
            {
                if (ItemDetailSingle != null && Order != null)
                {
                    if (Order.EntryType == "checkin")
                    {
                        if (ItemDetailSingle.CheckInQty > 0)
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
        }
        /// <summary>
        /// Counts the units the first detail allows, from 0 to 3; 0 when no detail is attached.
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public int UOMsAllowed
        {
            get
            {
                int qty = 0;
                if (ItemDetailSingle != null)
                {
                    if (ItemDetailSingle.AllowedUOM1)
                    {
                        qty += 1;
                    }
                    if (ItemDetailSingle.AllowedUOM2)
                    {
                        qty += 1;
                    }
                    if (ItemDetailSingle.AllowedUOM3)
                    {
                        qty += 1;
                    }
                }
                return qty;
            }
        }

        /// <summary>
        /// Line retail value: the current unit's SRP times Qty. For example, UOM 2 with SRP2 1.5
        /// and Qty 4 gives 6; a UOM outside 1 to 3 gives 0.
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public float SRP
        {
            get
            {
                if (ItemDetailSingle == null)
                {
                    return 0;
                }
                float price = 0;
                if (UOM == 1)
                {
                    price = ItemDetailSingle.SRP1;
                }
                else if (UOM == 2)
                {
                    price = ItemDetailSingle.SRP2;
                }
                else if (UOM == 3)
                {
                    price = ItemDetailSingle.SRP3;
                }
                return price * (float)Qty;
            }
        }
        /// <summary>
        /// Defaults to 1 when no detail is attached or the unit is outside 1 to 3.
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public int RetailCount
        {
            get
            {
                if (ItemDetailSingle == null)
                {
                    return 1;
                }
                int retailCount = 1;
                if (UOM == 1)
                {
                    retailCount = ItemDetailSingle.RetailCount1;
                }
                else if (UOM == 2)
                {
                    retailCount = ItemDetailSingle.RetailCount2;
                }
                else if (UOM == 3)
                {
                    retailCount = ItemDetailSingle.RetailCount3;
                }
                return retailCount;
            }
        }
        /// <summary>
        /// Line cost. A quantity-break price is tried first, then a matching override, then the
        /// current unit's cost, and the chosen price is multiplied by Qty.
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public float Cost
        {
            get
            {
                if (ItemDetailSingle == null)
                {
                    return 0;
                }
                float price = 0;
                // Breaks apply only when ShowQuantityBreakFlag holds, the unit is the detail's
                // default unit and a break's Qty equals the line Qty exactly. For example, with a
                // break at 10 priced 2.0, Qty 10 costs 20, while Qty 11 finds no break and uses
                // the unit cost.
                if (ShowQuantityBreakFlag && UOM == ItemDetailSingle.DefaultUOM && ItemDetailSingle.QuantityBreakList != null)
                {
                    QuantityBreak quantityBreak = ItemDetailSingle.QuantityBreakList.FirstOrDefault(x => x.Qty == Qty);

                    if (quantityBreak != null)
                    {
                        price = quantityBreak.Price;
                    }
                }
                // A break priced at 0 is treated the same as no matching break.
                if (price == 0)
                {
                    // The override is checked before the per-unit costs, so it replaces them for
                    // its unit only.
                    if (CostOverrideUOM == UOM)
                    {
                        price = CostOverride;
                    }
                    else if (UOM == 1)
                    {
                        price = ItemDetailSingle.Cost1;
                    }
                    else if (UOM == 2)
                    {
                        price = ItemDetailSingle.Cost2;
                    }
                    else if (UOM == 3)
                    {
                        price = ItemDetailSingle.Cost3;
                    }
                }
                return price * (float)Qty;
            }
        }
        /// <summary>
        /// SRP and Cost are both already multiplied by Qty, so this is the margin for the whole
        /// line.
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public float Margin
        {
            get
            {
                return SRP - Cost;
            }
        }
        [JsonIgnore]
        [Ignore]
        public bool CheckInStarted
        {
            get
            {
                if (Qty > 0)
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Requires a positive expected check-in quantity; off-list items, which have a negative
        /// expected quantity, are never over.
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public bool CheckInOver
        {
            get
            {
                if (ItemDetailSingle != null)
                {
                    if (ItemDetailSingle.CheckInQty > 0)
                    {
                        if (Qty > ItemDetailSingle.CheckInQty)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// No positivity check: with an expected quantity of 5 and Qty 3 this is true, while with a
        /// negative expected quantity it is false for any non-negative Qty.
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public bool CheckInUnder
        {
            get
            {
                if (ItemDetailSingle != null)
                {
                    if (Qty < ItemDetailSingle.CheckInQty)
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// Compares against DefaultQty, not CheckInQty, so it reports whether the counted amount
        /// still equals the default.
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public bool CheckInShipped
        {
            get
            {
                if (ItemDetailSingle != null)
                {
                    if (Qty == ItemDetailSingle.DefaultQty)
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// A negative expected check-in quantity marks an item as not on the list.
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public bool CheckInOfflist
        {
            get
            {
                if (ItemDetailSingle != null)
                {
                    if (ItemDetailSingle.CheckInQty < 0)
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// Uses &gt;=, so an expected quantity of 0 or below counts as completed for any
        /// non-negative Qty.
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public bool CheckInCompleted
        {
            get
            {
                if (ItemDetailSingle != null)
                {
                    if (Qty >= ItemDetailSingle.CheckInQty)
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        [JsonIgnore]
        [Ignore]
        public bool CheckInCompletedExact
        {
            get
            {
                if (ItemDetailSingle != null)
                {
                    if (Qty == ItemDetailSingle.CheckInQty)
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// Minimum for the current unit from the first detail; 0 without a detail or when the unit
        /// is outside 1 to 3.
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public double MinimQuantity
        {
            get
            {
                double min = 0;
                if (ItemDetailSingle != null)
                {
                    switch (UOM)
                    {
                        case 1:
                            min = ItemDetailSingle.MinimumQty1;
                            break;
                        case 2:
                            min = ItemDetailSingle.MinimumQty2;
                            break;
                        case 3:
                            min = ItemDetailSingle.MinimumQty3;
                            break;
                    }
                }
                return min;
            }
        }
        /// <summary>
        /// Defaults to 999. A detail maximum below 1, for example 0 or 0.5, is also replaced by
        /// 999, so any usable limit is at least 1.
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public double MaximumQuantity
        {
            get
            {
                double max = 999;
                if(ItemDetailSingle != null)
                {
                    max = ItemDetailSingle.MaximumQty;
                    if(max < 1)
                    {
                        max = 999;
                    }
                }
                return max;
            }
        }
        [JsonIgnore]
        [Ignore]
        public bool HasCustomAudio
        {
            get
            {
                if (ItemDetailSingle != null)
                {
                    if (!String.IsNullOrEmpty(ItemDetailSingle.Audio))
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        [JsonIgnore]
        [Ignore]
        public bool HasSubstitute
        {
            get
            {
                if (ItemDetailSingle != null)
                {
                    return ItemDetailSingle.HasSubstitute;
                }
                return false;
            }
        }
        /// <summary>
        /// Alert suppression on the order overrides everything else. With no suppression, more than
        /// one attached detail counts as missing requirements by itself. Otherwise the result is
        /// true when a detail whose Options and OptionList are both set has a required option with
        /// an empty Value.
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public bool MissingRequirements
        {
            get
            {
                if (Order != null && Order.SuppressAlerts)
                {
                    return false;
                }
                if (ItemDetails != null)
                {
                    if (ItemDetails.Count > 1)
                    {
                        return true;
                    }
                    return ItemDetails.Any(x => x.Options != null && x.OptionList != null && x.OptionList.Any(o => o.Required && string.IsNullOrEmpty(o.Value)));
                }
                return false;
            }
        }
        /// <summary>
        /// Follows the order's read-only state; an item with no order is treated as writable.
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public bool ReadOnly
        {
            get
            {
                if (Order == null)
                {
                    return false;
                }
                return Order.ReadOnly;
            }
        }
        [JsonIgnore]
        [Ignore]
        public bool Editable
        {
            get
            {
                return !ReadOnly;
            }
        }
        /// <summary>
        /// True when no detail is attached. It carries Ignore but not JsonIgnore, so it is still
        /// serialized to JSON.
        /// </summary>
        [Ignore]
        public bool Orderable
        {
            get
            {
                if (ItemDetailSingle == null)
                {
                    return true;
                }

                return ItemDetailSingle.IsOrderable;
            }
        }
        /// <summary>
        /// Quantity entry is blocked for non-orderable items and for items the detail marks as
        /// having a substitute.
        /// </summary>
        [Ignore]
        public bool CanSetQuantity
        {
            get
            {
                if (Orderable == false || HasSubstitute)
                {
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// True while no catalog detail has been attached yet.
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public bool Queued
        {
            get
            {
                if(ItemDetailSingle == null)
                {
                    return true;
                }
                return false;
            }
        }
        [JsonIgnore]
        [Ignore]
        public bool Multiple
        {
            get
            {
                if (ItemDetails != null && ItemDetails.Count > 1)
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Per-customer favorite flag, looked up once and cached in favorite. It expects Order to
        /// be set whenever a detail is attached, because the first read dereferences it.
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public bool Favorite
        {
            get
            {
                if (ItemDetailSingle == null)
                {
                    return false;
                }

                // Lookup order: false when the order disallows favorites, else the stored Favorite
                // for this customer and item number, else the detail's own Favorite flag.
                if (favorite == null)
                {
                    if (!Order.AllowFavorites)
                    {
                        favorite = false;
                    }
                    else
                    {
                        localFavorite = Shared.Legacy.Data.Database.Instance.FindFavorite(Order.CustomerNumberString, ItemNumber);
                        if (localFavorite != null)
                        {
                            favorite = localFavorite.IsFavorite;
                        } else
                        {
                            favorite = ItemDetailSingle.Favorite;

                        }
                       
                    }
                }
                return (bool)favorite;
            }
            set
            {
                // Before the first read the cache is null, so any assignment counts as a change
                // and is saved.
                if (favorite != value)
                {
                    favorite = value;
                    if (localFavorite != null)
                    {
                        localFavorite.IsFavorite = value;
                    }else
                    {
                        // With no loaded record, a new one keyed by the order's customer number
                        // and ItemNumber is created and kept, so later toggles update it.
                        localFavorite = new Favorite() { Customer = Order.CustomerNumberString, Item = ItemNumber, IsFavorite = value };
                    }

                    Shared.Legacy.Data.Database.Instance.Save(localFavorite,true);
                    notifyPropertyChanged(nameof(Favorite));
                    // The background helper depends on favorite state, so it is re-announced too.
                    notifyPropertyChanged(nameof(ItemBackgroundHelper));
                }
            }
        }
        /// <summary>
        /// Created on first access and replaced by Apply. Raising PropertyChanged with this name
        /// makes bindings re-read the same instance so they pick up new values.
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public ItemDisplayHelper ItemDisplayHelper
        {
            get
            {
                if (itemDisplayHelper == null)
                {
                    itemDisplayHelper = new ItemDisplayHelper(this);
                }

                return itemDisplayHelper;
            }
        }
        [JsonIgnore]
        [Ignore]
        public ItemBackgroundHelper ItemBackgroundHelper
        {
            get
            {
                if (itemBackgroundHelper == null)
                {
                    itemBackgroundHelper = new ItemBackgroundHelper(this);
                }

                return itemBackgroundHelper;
            }
        }
        /// <summary>
        /// Not stored or serialized. The Order constructor sets it, and many properties read it for
        /// customer, read-only, alert and entry-type settings.
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public Order Order { get; set; }
        /// <summary>
        /// Lets OnOrderFlag treat an unsaved item as on the order while it is open in a detail
        /// view.
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public bool IsInDetailView { get; set; }

        public Item()
        {
            itemDetails = new List<ItemDetail>();
        }
        /// <summary>
        /// Adds the new item at index 0 of the order's Items, so the newest item comes first. The
        /// order must not be null, and details stay empty until Apply runs.
        /// </summary>
        public Item(Shared.Legacy.Objects.Order order) : this()
        {
            this.Order = order;
            Created = DateTime.Now;
            Order.Items.Insert(0, this);
        }
        /// <summary>
        /// Builds an item straight from one catalog detail without an order. Unlike Apply, Qty is
        /// always set to DefaultQty rather than only raised, and the helpers are left to be built
        /// lazily.
        /// </summary>
        public Item(ItemDetail itemDetail) : this()
        {
            Number = itemDetail.Number;
            Qty = itemDetail.DefaultQty;
            UOM = itemDetail.DefaultUOM;
            Created = DateTime.Now;
            itemDetail.Item = this;
            ItemDetails.Add(itemDetail);
            applyDefaultItemOptions();
        }
        /// <summary>
        /// Uses &gt;=, so equal timestamps still need a sync. A new item whose Modified and Synced
        /// are both the default DateTime therefore reports true.
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public bool RequiresSync
        {
            get
            {
                if (Modified.CompareTo(Synced) >= 0)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// A saved item, with a positive ID, or one open in the detail view counts as on the order
        /// unless it is marked deleted.
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public bool OnOrderFlag
        {
            get
            {
                if (ID > 0 && Deleted == false)
                {
                    return true;
                }
                if (IsInDetailView && Deleted == false)
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// With order types present this reads "ON " plus the upper-cased type string; otherwise it
        /// reads "ON ORDER".
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public string OnOrderText
        {
            get
            {
                if (Order != null)
                {
                    if (Order.OrderTypes.Count > 0)
                    {
                        return "ON " + Order.OrderTypeString.ToUpper();
                    }
                }
                return "ON ORDER";
            }
        }
        [JsonIgnore]
        [Ignore]
        public bool ShowUnitFlag
        {
            get
            {
                if (ItemDetailSingle != null && UOM > 0)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// UOM is 1-based while the detail's UOM lookup is 0-based, so unit 2 reads entry 1's
        /// Description.
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public string UnitFlagText
        {
            get
            {
                if (ItemDetailSingle != null && UOM > 0)
                {
                    return ItemDetailSingle.UOM(UOM - 1).Description;
                }
                return "";
            }
        }

        /// <summary>
        /// Looks up the unit's color in the shared resources; any unit outside 1 to 3 gets the
        /// unit-1 color.
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public  Xamarin.Forms.Color UnitFlagColor
        {
            get
            {
                Xamarin.Forms.Color backColor = ResourceContainer.Get<Xamarin.Forms.Color>("colorUom1");
                switch (UOM)
                {
                    case 1:
                        backColor = ResourceContainer.Get<Xamarin.Forms.Color>("colorUom1");
                        break;
                    case 2:
                        backColor = ResourceContainer.Get<Xamarin.Forms.Color>("colorUom2");
                        break;
                    case 3:
                        backColor = ResourceContainer.Get<Xamarin.Forms.Color>("colorUom3");
                        break;
                }
                return backColor;
            }
        }

        [JsonIgnore]
        [Ignore]
        public bool ShowGuaranteeFlag
        {
            get
            {
                if (ItemDetailSingle != null)
                {
                    if (ItemDetailSingle.Guaranteed)
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// True only when the detail's raw QuantityBreaks string is longer than 4 characters; Cost
        /// also uses this as the gate for break pricing.
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public bool ShowQuantityBreakFlag
        {
            get
            {
                if (ItemDetailSingle != null)
                {
                    if (!String.IsNullOrEmpty(ItemDetailSingle.QuantityBreaks))
                    {
                        if (ItemDetailSingle.QuantityBreaks.Length > 4)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        [JsonIgnore]
        [Ignore]
        public bool ShowComplementFlag
        {
            get
            {
                if (ItemDetailSingle != null)
                {
                    if (ItemDetailSingle.ComplementList != null)
                    {
                        if (ItemDetailSingle.ComplementList.Count > 0)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// WasSubstituted and ShowSubFlag apply the same test to SubOriginalItem.
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public bool WasSubstituted
        {
            get
            {
                if (string.IsNullOrEmpty(SubOriginalItem))
                {
                    return false;
                }
                return true;
            }
        }

        [JsonIgnore]
        [Ignore]
        public bool ShowSubFlag
        {
            get
            {
                if (string.IsNullOrEmpty(SubOriginalItem))
                {
                    return false;
                }
                return true;
            }
        }

        [JsonIgnore]
        [Ignore]
        public bool ShowComponentFlag
        {
            get
            {
                if (ItemDetailSingle != null)
                {
                    if (ItemDetailSingle.ComponentList != null)
                    {
                        if (ItemDetailSingle.ComponentList.Count > 0)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// 0 when there is no detail or no component list.
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public int ComponentCount
        {
            get
            {
                if (ItemDetailSingle != null)
                {
                    if (ItemDetailSingle.ComponentList != null)
                    {
                        return ItemDetailSingle.ComponentList.Count;
                    }
                }
                return 0;
            }
        }

        [JsonIgnore]
        [Ignore]
        public bool HasHistory
        {
            get
            {
                if (ItemDetailSingle != null)
                {
                    if (ItemDetailSingle.HistoryList != null)
                    {
                        if (ItemDetailSingle.HistoryList.Count > 0)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Localized history label followed by the quantity of the first history entry; blank
        /// without history.
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public string HistoryFlagLine
        {
            get
            {
                if (ItemDetailSingle != null)
                {
                    if (ItemDetailSingle.HistoryList != null)
                    {
                        if (ItemDetailSingle.HistoryList.Count > 0)
                        {
                            return ResourceContainer.Get<string>("historyText") + " " + ItemDetailSingle.HistoryList[0].Qty.ToString();
                        }
                    }
                }
                return "";
            }
        }

        [JsonIgnore]
        [Ignore]
        public int HistoryQty
        {
            get
            {
                if (ItemDetailSingle != null)
                {
                    if (ItemDetailSingle.HistoryList != null)
                    {
                        if (ItemDetailSingle.HistoryList.Count > 0)
                        {
                            return ItemDetailSingle.HistoryList[0].Qty;
                        }
                    }
                }
                return 0;
            }
        }

        [JsonIgnore]
        [Ignore]
        public string HistoryDate
        {
            get
            {
                if (ItemDetailSingle != null)
                {
                    if (ItemDetailSingle.HistoryList != null)
                    {
                        if (ItemDetailSingle.HistoryList.Count > 0)
                        {
                            return ItemDetailSingle.HistoryList[0].Date;
                        }
                    }
                }
                return "";
            }
        }

        /// <summary>
        /// The prebook members read the detail's ForceOutList, using its first entry.
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public bool HasPrebook
        {
            get
            {
                if (ItemDetailSingle != null)
                {
                    if (ItemDetailSingle.ForceOutList != null)
                    {
                        if (ItemDetailSingle.ForceOutList.Count > 0)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Localized prebook label followed by the quantity of the first ForceOut entry.
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public string PrebookFlagLine
        {
            get
            {
                if (ItemDetailSingle != null)
                {
                    if (ItemDetailSingle.ForceOutList != null)
                    {
                        if (ItemDetailSingle.ForceOutList.Count > 0)
                        {
                            return ResourceContainer.Get<string>("prebookText") + " " + ItemDetailSingle.ForceOutList[0].Qty.ToString();
                        }
                    }
                }
                return "";
            }
        }

        [JsonIgnore]
        [Ignore]
        public int PrebookQty
        {
            get
            {
                if (ItemDetailSingle != null)
                {
                    if (ItemDetailSingle.ForceOutList != null)
                    {
                        if (ItemDetailSingle.ForceOutList.Count > 0)
                        {
                            return ItemDetailSingle.ForceOutList[0].Qty;
                        }
                    }
                }
                return 0;
            }
        }

        [JsonIgnore]
        [Ignore]
        public string PrebookDate
        {
            get
            {
                if (ItemDetailSingle != null)
                {
                    if (ItemDetailSingle.ForceOutList != null)
                    {
                        if (ItemDetailSingle.ForceOutList.Count > 0)
                        {
                            return ItemDetailSingle.ForceOutList[0].Date;
                        }
                    }
                }
                return "";
            }
        }

        /// <summary>
        /// Same test as HasHistory: at least one history entry.
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public bool ShowDate1Flag
        {
            get
            {
                if (ItemDetailSingle != null)
                {
                    if (ItemDetailSingle.HistoryList != null)
                    {
                        if (ItemDetailSingle.HistoryList.Count > 0)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Formats the first history entry as its quantity, " on ", then its date, for example "3
        /// on " followed by the entry's Date.
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public string Date1Text
        {
            get
            {
                string texts = "";
                if (ItemDetailSingle != null)
                {
                    if (ItemDetailSingle.HistoryList != null)
                    {
                        if (ItemDetailSingle.HistoryList.Count > 0)
                        {
                            History history = ItemDetailSingle.HistoryList[0];
                            texts = history.Qty.ToString() + " on " + history.Date;
                        }
                    }
                }

                return texts;
            }
        }

        /// <summary>
        /// The second date slot shows the second history entry when there is one; otherwise it
        /// shows the first ForceOut entry.
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public bool ShowDate2Flag
        {
            get
            {
                if (ItemDetailSingle != null)
                {

                    if (ItemDetailSingle.HistoryList != null)
                    {
                        //We Show History date#2
                        if (ItemDetailSingle.HistoryList.Count > 1)
                        {
                            return true;
                        }
                    }

                    //Prebook is show instead of history
                    if (ItemDetailSingle.ForceOutList != null)
                    {
                        if (ItemDetailSingle.ForceOutList.Count > 0)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Uses the same priority as ShowDate2Flag, so the text always matches whatever the flag
        /// reports.
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public string Date2Text
        {
            get
            {
                string texts = "";
                if (ItemDetailSingle != null)
                {
                    if (ItemDetailSingle.HistoryList != null && ItemDetailSingle.HistoryList.Count > 1)
                    {
                        History history = ItemDetailSingle.HistoryList[1];
                        texts = history.Qty.ToString() + " on " + history.Date;
                    }
                    else if (ItemDetailSingle.ForceOutList != null)
                    {
                        if (ItemDetailSingle.ForceOutList.Count > 0)
                        {
                            ForceOut forceOut = ItemDetailSingle.ForceOutList[0];
                            texts = forceOut.Qty.ToString() + " on " + forceOut.Date;
                        }
                    }
                }

                return texts;
            }
        }

        /// <summary>
        /// Light background for a history entry, dark for a ForceOut entry, white when neither is
        /// shown, in the same priority as Date2Text.
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public Xamarin.Forms.Color Date2Backcolor
        {
            get
            {
                if (ItemDetailSingle != null)
                {
                    if (ItemDetailSingle.HistoryList != null)
                    {
                        if (ItemDetailSingle.HistoryList.Count > 1)
                        {
                            return ResourceContainer.Get<Xamarin.Forms.Color>("colorBackgroundLight");
                        }
                    }
                    if (ItemDetailSingle.ForceOutList != null)
                    {
                        if (ItemDetailSingle.ForceOutList.Count > 0)
                        {
                            return ResourceContainer.Get<Xamarin.Forms.Color>("colorBackgroundDark");
                        }
                    }
                }

                return Xamarin.Forms.Color.White;
            }
        }

        /// <summary>
        /// Dark and light font colors pair with the light and dark backgrounds in Date2Backcolor,
        /// so the text keeps its contrast.
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public Xamarin.Forms.Color Date2Forecolor
        {
            get
            {
                if (ItemDetailSingle != null)
                {
                    if (ItemDetailSingle.HistoryList != null)
                    {
                        if (ItemDetailSingle.HistoryList.Count > 1)
                        {
                            return ResourceContainer.Get<Xamarin.Forms.Color>("fontDark");
                        }
                    }
                    if (ItemDetailSingle.ForceOutList != null)
                    {
                        if (ItemDetailSingle.ForceOutList.Count > 0)
                        {
                            return ResourceContainer.Get<Xamarin.Forms.Color>("fontLight");
                        }
                    }
                }

                return Xamarin.Forms.Color.White;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Lets other classes raise a change for any name, or for all properties with null.
        /// </summary>
        public void NotifyPropertyChanged(string@propertyName = null)
        {
            this.notifyPropertyChanged(@propertyName);
        }

        private void notifyPropertyChanged(string propertyName = null)
        {
            // Checks for subscribers first, since raising the event with none attached would fail.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Raises one event per name, in the order given.
        /// </summary>
        private void notifyPropertyChanged(params string[] propertyNames)
        {
            foreach (string propertyName in propertyNames)
            {
                this.notifyPropertyChanged(propertyName);
            }
        }
        /// <summary>
        /// Backing field for ID; -1 until the database assigns a key.
        /// </summary>
        public long id = -1;
        /// <summary>
        /// Marked both Ignore and JsonIgnore, so it is neither stored in SQLite nor serialized.
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public string RuntimeVisual { get; set; }
    }
}
