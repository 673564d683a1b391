using System.Collections.Generic;

namespace Shared.Ordering.Auxiliary
{
    /// <summary>
    /// What an item search or browse is limited to: categories, item numbers, and the filters and
    /// sorts chosen on top.
    /// </summary>
    public class Filter
    {
        /// <summary>
        /// Keeps the caller's list itself, so categories added later show through the filter.
        /// </summary>
        public Filter(List<Category> categories)
        {
            Categories = categories;
        }

        public bool Scan { get; set; }
        public List<Category> Categories { get; set; }
        public List<string> Items { get; set; } = new List<string>();
        public List<string> AdditionalFilter { get; set; } = new List<string>();
        public List<string> AdditionalSort { get; set; } = new List<string>();
    }
}
