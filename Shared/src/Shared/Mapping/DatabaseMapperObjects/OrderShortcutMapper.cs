/*
 * Turns one legacy order shortcut into a new shortcut with the same id, label, action and
 * parameters. OrderMapper calls it for each legacy shortcut and adds the results to the order's
 * Shortcuts.
 */
namespace Shared.Mapping.DatabaseMapperObjects
{
    using Legacy = Shared.Legacy.Objects;
    using App = Shared.Ordering.Auxiliary;

    /// <summary>
    /// Copies a legacy shortcut unchanged; its parameter string is passed through without being
    /// parsed.
    /// </summary>
    public class OrderShortcutMapper
    {
        #region Properties

        Legacy.OrderShortcut original;

        #endregion

        #region Constructors

        public OrderShortcutMapper(Legacy.OrderShortcut original)
            {
            this.original = original;
        }

        #endregion

        #region Methods

        /// <summary>
        /// The ShortcutId is copied, not regenerated, so shortcuts keep the ids they had in the
        /// legacy order, duplicates included.
        /// </summary>
        public App.Shortcut Map()
        {
            App.Shortcut target = new App.Shortcut
            {
                ShortcutId = original.ShortcutId,
                Label = original.Label,
                Action = original.Action,
                Parameters = original.Parameters,
            };

            return target;
        }

        #endregion
    }
}
