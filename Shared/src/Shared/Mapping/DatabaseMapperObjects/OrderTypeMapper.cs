/*
 * Turns one legacy order type into a new type with the same key, value and description. ARMapper
 * and OrderMapper call it per legacy type and add the results to the header's Types list.
 */
namespace Shared.Mapping.DatabaseMapperObjects
{
    using Legacy = Shared.Legacy.Objects;
    using App = Shared.Ordering.Auxiliary;

    /// <summary>
    /// Copies a legacy order type's key, value and description unchanged.
    /// </summary>
    public class OrderTypeMapper
    {
        #region Properties

        Legacy.OrderType original;

        #endregion

        #region Constructors

        public OrderTypeMapper(Legacy.OrderType original)
        {
            this.original = original;
        }

        #endregion

        #region Methods

        /// <summary>
        /// No key check or merging happens here, so an empty or repeated key passes through as it
        /// is.
        /// </summary>
        public App.Type Map()
        {
            App.Type target = new App.Type
            {
                Key = original.Key,
                Value = original.Value,
                Description = original.Description,
            };

            return target;
        }

        #endregion
    }
}
