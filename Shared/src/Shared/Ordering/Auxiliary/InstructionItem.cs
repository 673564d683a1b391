/*
 * Holds one instruction choice as parent key, abbreviation and description, optionally read from a
 * row's parentkey, abbrev and description entries.
 */
using System.Collections.Generic;
using Shared.Legacy.Objects;

namespace Shared.Ordering.Auxiliary
{
    /// <summary>
    /// One choice of an instruction, tied to it by ParentKey.
    /// </summary>
    public class InstructionItem
    {
        /// <summary>
        /// Leaves all three values null.
        /// </summary>
        public InstructionItem() { }

        public InstructionItem(Dictionary<string, object> row)
        {
            ParentKey = Convert.ToString(row, "parentkey");
            Abbrev = Convert.ToString(row, "abbrev");
            Description = Convert.ToString(row, "description");
        }

        public string ParentKey { get; set; }
        public string Abbrev { get; set; }
        public string Description { get; set; }
    }
}
