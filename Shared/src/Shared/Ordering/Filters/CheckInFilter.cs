using System.Collections.Generic;
using Shared.Ordering.Auxiliary;

namespace Shared.Ordering.Filters
{
    /// <summary>
    /// Narrows a check-in to the lines whose detail carries Value as its CheckInFilter; Items are
    /// the values to choose from.
    /// </summary>
    public class CheckInFilter
    {
        public string Value { get; set; }
        public List<InstructionItem> Items { get; set; } = new List<InstructionItem>();
    }
}
