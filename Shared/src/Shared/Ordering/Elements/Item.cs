using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Shared.Data;
using Shared.Ordering.Elements.Auxiliary;
using Shared.Ordering.Headers;
using Shared.Serializers;
using SQLite;

namespace Shared.Ordering.Elements
{
    /// <summary>
    /// One order line: a quantity of an item in one of its three units of measure (UOM 1 to 3).
    /// Item details persist only as the JSON text in ItemDetailBlob, written on save.
    /// </summary>
    public class Item : Base.Element
    {
        List<ItemDetail> itemDetails;

        #region Public Properties

        public string Number { get; set; } = "";
        public double Qty { get; set; }
        public int UOM { get; set; }
        public int QtyOnHand { get; set; }
        /// <summary>
        /// -1 is the starting value for on-hand counts in both units.
        /// </summary>
        public double UOM1OnHand { get; set; } = -1;
        public double UOM2OnHand { get; set; } = -1;
        public bool OverrideApplied { get; set; }
        public string ListId { get; set; }
        public string OriginalItem { get; set; } = "";
        public string OriginalDescription { get; set; } = "";

        public string ItemDetailBlob { get; set; }

        [JsonIgnore, Ignore]
        public List<ItemDetail> ItemDetails
        {
            get
            {
                if (itemDetails == null)
                    itemDetails = (string.IsNullOrEmpty(ItemDetailBlob) ? null : JSON.Deserialize<List<ItemDetail>>(ItemDetailBlob)) ?? new List<ItemDetail>();
                return itemDetails;
            }
        }

        #endregion Public Properties

        #region Transient Properties

        [JsonIgnore, Ignore]
        public Order Order { get; set; }

        [JsonIgnore, Ignore]
        public override bool Locked => Order != null && Order.Locked;

        /// <summary>
        /// Only the first detail is used; null when there is none.
        /// </summary>
        [JsonIgnore, Ignore]
        public ItemDetail Details => ItemDetails.FirstOrDefault();

        /// <summary>
        /// A line not yet looked up counts as orderable.
        /// </summary>
        [JsonIgnore, Ignore]
        public bool Orderable => Details == null || Details.IsOrderable;

        /// <summary>
        /// Retail value of the whole line: the SRP of its unit times Qty; 0 without a detail or for a
        /// unit outside 1 to 3.
        /// </summary>
        [JsonIgnore, Ignore]
        public float SRP => Details == null ? 0 : unitValue(Details.SRP1, Details.SRP2, Details.SRP3) * (float)Qty;

        /// <summary>
        /// Cost of the whole line. In the detail's default unit, a quantity break whose Qty equals
        /// the line's sets the unit cost (12 at 1.50 gives 18.00 for Qty 12, nothing for Qty 11);
        /// otherwise, or when the break is priced 0, the cost of the line's unit applies.
        /// </summary>
        [JsonIgnore, Ignore]
        public float Cost
        {
            get
            {
                if (Details == null)
                    return 0;
                float price = 0;
                if (UOM == Details.DefaultUOM)
                    price = Details.QuantityBreakList.FirstOrDefault(x => x.Qty == Qty)?.Price ?? 0;
                if (price == 0)
                    price = unitValue(Details.Cost1, Details.Cost2, Details.Cost3);
                return price * (float)Qty;
            }
        }

        #endregion Transient Properties

        /// <summary>
        /// Pass false to save without applying the modified date-time.
        /// </summary>
        public void Save(bool applyModifiedDateTime = true)
        {
            if (applyModifiedDateTime)
                Modified = DateTime.Now;
            ItemDetailBlob = JSON.Serialize(ItemDetails);
            store(Database.Instance.Table<Item>());
        }

        float unitValue(float uom1, float uom2, float uom3) => UOM == 1 ? uom1 : UOM == 2 ? uom2 : UOM == 3 ? uom3 : 0;
    }
}
