/*
 * Represents an order line item whose list of details is stored as a JSON text column. The
 * ItemDetails getter deserializes ItemDetailBlob on first read and caches the result, and its
 * private setter writes the list back into the blob. Details is the first entry of that list, and
 * Orderable and Incomplete are computed from it. Locked and OrderDeleted are read from the parent
 * Order reference, which is excluded from both JSON and SQLite mapping.
 */
using Newtonsoft.Json;
using Shared.Ordering.Elements.Auxiliary;
using Shared.Ordering.Headers;
using System.Collections.Generic;
using System.Linq;

namespace Shared.Ordering.Elements
{
    public class TestItem : Base.Element
    {
        /// <summary>
        /// Cache for ItemDetails, filled on the first read when the blob is non-empty. Once it is
        /// filled, later assignments to ItemDetailBlob are not read again.
        /// </summary>
        List<ItemDetail> itemDetails;

        public delegate void OnPropertyUpdatedHandler(string propertyName);
        public event OnPropertyUpdatedHandler PropertyUpdated;
        /// <summary>
        /// Raises PropertyUpdated with the given name, or with null when no name is passed. It does
        /// nothing when there are no subscribers.
        /// </summary>
        public void ReportPropertyUpdated(string property = null) => PropertyUpdated?.Invoke(property);
        
        #region Public Properties

        public string Number { get; set; } = "";
        public double Qty { get; set; }
        public int UOM { get; set; }
        public int QtyOnHand { get; set; }

        public int PAR { get; set; }
        public double Percent { get; set; }
        public double UOM1OnHand { get; set; } = -1;

        public double UOM2OnHand { get; set; } = -1;
        public bool Printed { get; set; }
        public bool Touched { get; set; }
        public bool OverrideApplied { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        [SQLite.Ignore]
        public HashSet<string> SearchKeyLookup { get; set; }
        public string SearchKeys { get; set; }
        public string ListId { get; set; }
        public string CustomValue1 { get; set; } = "";
        public string CustomValue2 { get; set; } = "";
        public string CustomValue3 { get; set; } = "";
        public string CustomValue4 { get; set; } = "";
        public string SubstitutionChain { get; set; } = "";
        public string OriginalItem { get; set; } = "";

        public string OriginalDescription { get; set; } = "";

        [Newtonsoft.Json.JsonIgnore]
        [SQLite.Ignore]
        public List<ItemDetail> ItemDetails
        {
            get
            {
                // When the blob is null or empty, the cache stays null and the check runs again on
                // every read.
                if (itemDetails is null && !string.IsNullOrEmpty(ItemDetailBlob))
                {
                    itemDetails = Shared.Serializers.JSON.Deserialize<List<ItemDetail>>(ItemDetailBlob);
                }
                return itemDetails;
            }
            private set
            {
                itemDetails = value;
                // Re-serializing here keeps the stored blob in step with the list assigned through
                // the setter.
                ItemDetailBlob = Shared.Serializers.JSON.Serialize(itemDetails);
            }
        }

        public string ItemDetailBlob { get; set; }

        #endregion Public Properties

        #region Transient Properties

        [Newtonsoft.Json.JsonIgnore]
        [SQLite.Ignore]
        public Order Order { get; set; }

        [SQLite.Ignore]
        public bool Orderable { get { return Details is null ? true : Details.IsOrderable; } }

        [Newtonsoft.Json.JsonIgnore]
        [SQLite.Ignore]
        public override bool Locked
        {
            get
            {
                if (Order != null && Order.Locked)
                {
                    return true;
                }
                return false;
            }
        }
        [Newtonsoft.Json.JsonIgnore]
        [SQLite.Ignore]
        public bool OrderDeleted
        {
            get
            {
                if (Order != null && Order.Deleted)
                {
                    return true;
                }
                return false;
            }
        }

        [Newtonsoft.Json.JsonIgnore]
        [SQLite.Ignore]
        public ItemDetail Details
        {
            get
            {
                // Only the first entry is used. With two details, Details returns the one at index
                // 0.
                if (ItemDetails != null && ItemDetails.Count > 0)
                {
                    return ItemDetails[0];
                }
                return null;
            }
        }

        [Newtonsoft.Json.JsonIgnore]
        [SQLite.Ignore]
        public bool Incomplete
        {
            get
            {
                // A deleted item is never reported as incomplete, even when required options are
                // unfilled.
                if (Deleted)
                {
                    return false;
                }
                if (Details != null)
                {
                    // True when any required option has a null or empty Value. For example, one
                    // required option with Value "" makes the item incomplete.
                    return Details.OptionList.Any(x => x.Required && string.IsNullOrEmpty(x.Value));
                }
                return false;
            }
        }

        #endregion Transient Properties
    }
}
