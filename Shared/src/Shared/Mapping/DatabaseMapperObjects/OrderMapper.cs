/*
 * Converts a legacy order, with its items, into an ordering-header Order. Header fields and seven
 * child collections are mapped first and the order is saved. The legacy items are then reloaded
 * from the legacy database, mapped with this order as their parent and added. Finally base totals
 * are calculated and applied and the order is saved again. Along the way the static MaximumOrderId
 * and MaximumItemId on DatabaseUpdateMapper are raised to the largest IDs seen, so they accumulate
 * across every order mapped.
 */
using System;
using System.Threading.Tasks;
using Shared.Legacy.Objects.DataStructures;
using Shared.Ordering.Helpers;

namespace Shared.Mapping.DatabaseMapperObjects
{
    using Legacy = Shared.Legacy.Objects;
    using App = Shared.Ordering.Headers;

    public class OrderMapper
    {
        #region Properties

        Legacy.Order original;

        #endregion

        #region Constructors

        public OrderMapper(Legacy.Order original)
        {
            this.original = original;
        }

        #endregion

        #region Methods

        public async Task<App.Order> Map()
        {
            App.Order order = new App.Order();

            // Running maximum: if MaximumOrderId is 40 and this order's ID is 37 it stays 40,
            // while an ID of 52 raises it to 52.
            DatabaseUpdateMapper.MaximumOrderId = Math.Max(DatabaseUpdateMapper.MaximumOrderId, original.ID);

            order.OverrideID = original.ID;
            order.OverrideKey = original.OrderKey;

            order.ConfirmationNumber = original.ConfirmationNumber;

            order.Deleted = original.Deleted;
            order.Created = original.Created;
            order.Modified = original.Modified;
            order.Synced = original.Synced;
            order.SentOn = original.Transmitted;

            // Set unconditionally; no legacy value is read for it.
            order.Locked = false;

            foreach (Legacy.Customer customer in original.Customers)
                order.Customers.Add(new CustomerMapper(customer).Map());

            foreach (Legacy.OrderType type in original.OrderTypes)
                order.Types.Add(new OrderTypeMapper(type).Map());

            foreach (Legacy.OrderPrompt prompt in original.OrderMetaData)
                order.Instructions.Add(new OrderPromptMapper(prompt).Map());

            foreach (Legacy.OrderParameter parameter in original.OrderParameters)
                order.Parameters.Add(new OrderParameterMapper(parameter).Map());

            foreach (Legacy.OrderTotal total in original.OrderTotals)
                order.Totals.Add(new OrderTotalMapper(total).Map());

            foreach (Legacy.OrderStartup startup in original.OrderStartups)
                order.Startups.Add(new OrderStartupMapper(startup).Map());

            foreach (Legacy.OrderShortcut shortcut in original.OrderShortcuts)
                order.Shortcuts.Add(new OrderShortcutMapper(shortcut).Map());

            order.Save(false);

            // Replaces original.Items with a fresh load from the legacy database rather than using
            // whatever the legacy order already held.
            original.Items = new ItemChangeObservableCollection<Legacy.Item>(Shared.Legacy.Data.Database.Instance.GetItems(original));

            foreach (Legacy.Item item in original.Items)
            {
                DatabaseUpdateMapper.MaximumItemId = Math.Max(DatabaseUpdateMapper.MaximumItemId, item.ID);
                order.Add(new ItemMapper(item).Map(order));
            }

            OrderTotalHelper helper = new OrderTotalHelper(order, "base");

            helper.Calculate(null);
            helper.Apply();

            order.Save(false);

            return order;
        }

        #endregion
    }
}
