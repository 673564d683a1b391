/*
 * Converts a legacy order prompt into an auxiliary Instruction; OrderMapper adds one per entry of
 * the legacy order's metadata.
 */
using System.Linq;

namespace Shared.Mapping.DatabaseMapperObjects
{
    using Legacy = Shared.Legacy.Objects;
    using App = Shared.Ordering.Auxiliary;

    public class OrderPromptMapper
    {
        #region Properties

        Legacy.OrderPrompt original;

        #endregion

        #region Constructors

        public OrderPromptMapper(Legacy.OrderPrompt original)
        {
            this.original = original;
        }

        #endregion

        #region Methods

        public App.Instruction Map()
        {
            App.Instruction target = new App.Instruction
            {
                Key = original.Key,
                Type = original.Type,

                Description = original.Description,

                Required = original.Required,
                Alert = original.Alert,

                ShowOnStart = original.ShowOnStart,

                Parameter = original.Parameter,
                Value = original.Value
            };

            // Each legacy item becomes a new InstructionItem carrying only ParentKey, Abbrev and
            // Description. ToList materializes them at once, so target.Items is a new list that
            // later changes to original.Items do not affect.
            target.Items = original.Items.Select(x => new App.InstructionItem()
            {
                ParentKey = x.ParentKey,
                Abbrev = x.Abbrev,
                Description = x.Description,
            }).ToList();

            return target;
        }

        #endregion
    }
}
