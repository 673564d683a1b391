/*
 * Converts one legacy AR record into the ordering-header AR. Scalar fields are copied first. Then
 * each legacy customer, order type and order parameter is converted by its own mapper and
 * appended. The result is saved before it is returned. The source is fixed at construction, so
 * each call to Map builds a fresh target from the same source.
 */
using System.Threading.Tasks;

namespace Shared.Mapping.DatabaseMapperObjects
{
    using Legacy = Shared.Legacy.Objects;
    using App = Shared.Ordering.Headers;

    public class ARMapper
    {
        #region Properties

        Legacy.AR original;

        #endregion

        #region Constructors

        public ARMapper(Legacy.AR original)
        {
            this.original = original;
        }

        #endregion

        #region Methods

        public async Task<App.AR> Map()
        {
            App.AR AR = new App.AR();

            // The legacy ARKey becomes OverrideKey and Transmitted becomes SentOn; the other
            // fields keep their names.
            AR.OverrideKey = original.ARKey;
            AR.ConfirmationNumber = original.ConfirmationNumber;

            AR.Cash = original.CashAmount;
            AR.Check = original.CheckAmount;
            AR.CheckNumber = original.CheckNumber;

            AR.Total = original.TotalCollected;
            AR.Applied = original.TotalApplied;

            AR.Deleted = original.Deleted;
            AR.Created = original.Created;
            AR.Modified = original.Modified;
            AR.Synced = original.Synced;
            AR.SentOn = original.Transmitted;

            foreach (Legacy.Customer customer in original.Customers)
                AR.Customers.Add(new CustomerMapper(customer).Map());

            foreach (Legacy.OrderType type in original.OrderTypes)
                AR.Types.Add(new OrderTypeMapper(type).Map());

            foreach (Legacy.OrderParameter parameter in original.OrderParameters)
                AR.Parameters.Add(new OrderParameterMapper(parameter).Map());

            AR.Save(false);

            return AR;
        }

        #endregion
    }
}
