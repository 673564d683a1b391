/*
 * Bundles the lists a new entry is built from: customers, order types, prompts, parameters,
 * totals, startups and shortcuts.
 */
using System.Collections.Generic;

namespace Shared.Legacy.Objects.EntryArchitect
{
    /// <summary>
    /// The parts a new order or AR entry is built from.
    /// </summary>
    public class Architect
    {
        public Architect()
        {
        }

        /// <summary>
        /// Each list starts empty, so a new Architect never hands out null unless a caller assigns
        /// it.
        /// </summary>
        public List<Customer> Customers { get; set; } = new List<Customer>();
        public List<OrderType> OrderTypes { get; set; } = new List<OrderType>();
        public List<OrderPrompt> OrderMeta { get; set; } = new List<OrderPrompt>();
        public List<OrderParameter> OrderParameters { get; set; } = new List<OrderParameter>();
        public List<OrderTotal> OrderTotals { get; set; } = new List<OrderTotal>();
        public List<OrderStartup> OrderStartups { get; set; } = new List<OrderStartup>();
        public List<OrderShortcut> OrderShortcuts { get; set; } = new List<OrderShortcut>();
    }
}
