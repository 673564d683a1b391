/*
 * Copies a legacy order total's sequence, section, label, value and HideIfNoSRP flag into an
 * auxiliary Total; OrderMapper appends one per legacy total before computing base totals.
 */
namespace Shared.Mapping.DatabaseMapperObjects
{
    using Legacy = Shared.Legacy.Objects;
    using App = Shared.Ordering.Auxiliary;

    public class OrderTotalMapper
    {
        #region Properties

        Legacy.OrderTotal original;

        #endregion

        #region Constructors

        public OrderTotalMapper(Legacy.OrderTotal original)
                {
            this.original = original;
        }

        #endregion

        #region Methods

        public App.Total Map()
        {
            // Sequence is copied as is; nothing here sorts or renumbers totals.
            App.Total target = new App.Total
            {
                Sequence = original.Sequence,
                Section = original.Section,
                Label = original.Label,
                Value = original.Value,
                HideIfNoSRP = original.HideIfNoSRP,
            };

            return target;
        }

        #endregion
    }
}
