/*
 * Turns one legacy startup entry into a new startup with the same type, description and
 * parameters. OrderMapper calls it for each legacy startup and adds the results to the order's
 * Startups in the order it enumerates them.
 */
namespace Shared.Mapping.DatabaseMapperObjects
{
    using Legacy = Shared.Legacy.Objects;
    using App = Shared.Ordering.Auxiliary;

    /// <summary>
    /// Copies a legacy startup entry; its parameters are passed through without being parsed.
    /// </summary>
    public class OrderStartupMapper
    {
        #region Properties

        Legacy.OrderStartup original;

        #endregion

        #region Constructors

        public OrderStartupMapper(Legacy.OrderStartup original)
        {
            this.original = original;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Each call builds a separate startup, so mapping the same entry twice yields two objects.
        /// </summary>
        public App.Startup Map()
        {
            App.Startup target = new App.Startup
            {
                Type = original.Type,
                Description = original.Description,
                Parameters = original.Parameters,
            };

            return target;
        }

        #endregion
    }
}
