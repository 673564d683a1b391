/*
 * Copies a legacy customer into the auxiliary Customer type field for field, including the three
 * label/value extra pairs, with no child collections and no save; ARMapper and OrderMapper call it
 * once for each customer they hold.
 */
namespace Shared.Mapping.DatabaseMapperObjects
{
    using Legacy = Shared.Legacy.Objects;
    using App = Shared.Ordering.Auxiliary;

    public class CustomerMapper
    {
        #region Properties

        Legacy.Customer original;

        #endregion

        #region Constructors

        public CustomerMapper(Legacy.Customer original)
                {
            this.original = original;
        }

        #endregion

        #region Methods

        public App.Customer Map()
        {
            // Each ExtraN value is copied alongside its ExtraNLabel, so a label and its value
            // always come from the same source customer.
            App.Customer target = new App.Customer
            {
                Number = original.Number,
                Name = original.Name,

                Address = original.Address,
                City = original.City,
                State = original.State,
                Zip = original.Zip,
                Phone = original.Phone,

                Rep = original.Rep,

                HasChildren = original.HasChildren,

                Extra1Label = original.Extra1Label,
                Extra1 = original.Extra1,

                Extra2Label = original.Extra2Label,
                Extra2 = original.Extra2,

                Extra3Label = original.Extra3Label,
                Extra3 = original.Extra3
            };

            return target;
        }

        #endregion
    }
}
