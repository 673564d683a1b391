/*
 * Turns one legacy order parameter into a new parameter with the same key and value. ARMapper and
 * OrderMapper call it once per legacy parameter and add each result to the header's Parameters
 * list.
 */
namespace Shared.Mapping.DatabaseMapperObjects
{
    using Legacy = Shared.Legacy.Objects;
    using App = Shared.Ordering.Auxiliary;

    /// <summary>
    /// Copies a legacy order parameter's key and value unchanged.
    /// </summary>
    public class OrderParameterMapper
    {
        #region Properties

        Legacy.OrderParameter original;

        #endregion

        #region Constructors

        public OrderParameterMapper(Legacy.OrderParameter original)
        {
            this.original = original;
        }

        #endregion

        #region Methods

        /// <summary>
        /// No merging is done, so two legacy parameters sharing a key become two entries.
        /// </summary>
        public App.Parameter Map()
        {
            App.Parameter target = new App.Parameter
            {
                Key = original.Key,
                Value = original.Value
            };

            return target;
        }

        #endregion
    }
}
