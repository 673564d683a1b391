/*
 * Builds an ordering Item from a legacy item for a given parent order. Header fields are copied,
 * and each legacy item detail is mapped and has its options filled from the item's stored option
 * results. The options are then reblobbed and the item saved. OrderMapper calls Map once per item
 * and passes itself as the parent.
 */
using System.Linq;
using Shared.Ordering.Headers;
using Shared.Ordering.Elements;

namespace Shared.Mapping.DatabaseMapperObjects
{
    using Legacy = Shared.Legacy.Objects;
    using App = Shared.Ordering.Elements.Auxiliary;

    public class ItemMapper
    {
        #region Properties

        Legacy.Item original;

        #endregion

        #region Constructors

        public ItemMapper(Legacy.Item original)
        {
            this.original = original;
        }

        #endregion

        #region Methods

        public Ordering.Elements.Item Map(Order parent)
        {
            Ordering.Elements.Item target = new Ordering.Elements.Item();

            target.ParentID = original.OrderId;

            target.OverrideID = original.ID;

            target.Order = parent;

            target.Number = original.Number;

            target.Qty = original.Qty;
            target.UOM = original.UOM;

            target.QtyOnHand = (int)original.QtyOnHand;
            target.OverrideApplied = original.OverrideApplied;

            target.UOM1OnHand = original.UOM1OnHand;
            target.UOM2OnHand = original.UOM2OnHand;

            target.OriginalItem = original.SubOriginalItem;
            target.OriginalDescription = original.SubOriginalDesc;

            target.ListId = original.ListId;

            target.Synced = original.Synced;

            target.Created = original.Created;
            target.Modified = original.Modified;
            target.Deleted = original.Deleted;

            foreach (Legacy.ItemDetail itemDetail in original.ItemDetails)
            {
                ItemDetailMapper mapping = new ItemDetailMapper(itemDetail);

                App.ItemDetail itemDetailMapped = mapping.Map();

                foreach (Shared.Ordering.Elements.Auxiliary.Option option in itemDetailMapped.OptionList)
                {
                    // Options are matched by Key against the legacy item's option results. On
                    // duplicate keys the first result wins, and an option with no matching result
                    // keeps the value ItemDetailMapper gave it.
                    Legacy.OptionResult result = original.OptionResults.FirstOrDefault(x => x.Key == option.Key);

                    if (result != null)
                        option.Value = result.Value;
                }

                target.ItemDetails.Add(itemDetailMapped);
            }

            // Runs only after every detail has been added, so it sees the full set of options with
            // their restored values.
            App.OptionHelper.Reblob(target);

            target.Save(false);

            return target;
        }
        #endregion
    }
}
