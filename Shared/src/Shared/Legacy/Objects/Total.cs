using System.Collections.Generic;
using System.Linq;

namespace Shared.Legacy.Objects
{
    /// <summary>
    /// Figures summed over an order's lines, shown through the configured total lines in Totals.
    /// Labels and Values hold one entry per total line, in the order of Totals.
    /// </summary>
    public class Total
    {
        public Total() { }

        public string Title { get; set; }
        public List<OrderTotal> Totals { get; set; } = new List<OrderTotal>();

        public int Items { get; set; }
        public double Quantity { get; set; }
        public float SRP { get; set; }
        public float Cost { get; set; }
        public int Completed { get; set; }
        public int RightOn { get; set; }
        public int Over { get; set; }
        public int Under { get; set; }
        public int Shipped { get; set; }
        public int Offlist { get; set; }

        public string[] Labels
        {
            get
            {
                return Totals.Select(x => x.Label).ToArray();
            }
        }

        /// <summary>
        /// Each line's Value with its placeholders filled in: "{items}", "{quantity}", "{cost}",
        /// "{srp}", "{margin}" (SRP less cost), "{completed}", "{righton}", "{over}", "{under}",
        /// "{shipped}" and "{offlist}". Amounts have two decimals, e.g. "COST {cost}" gives
        /// "COST 12.50".
        /// </summary>
        public string[] Values
        {
            get
            {
                return Totals.Select(x => (x.Value ?? "")
                    .Replace("{items}", Items.ToString())
                    .Replace("{quantity}", Quantity.ToString())
                    .Replace("{cost}", Cost.ToString("F2"))
                    .Replace("{srp}", SRP.ToString("F2"))
                    .Replace("{margin}", (SRP - Cost).ToString("F2"))
                    .Replace("{completed}", Completed.ToString())
                    .Replace("{righton}", RightOn.ToString())
                    .Replace("{over}", Over.ToString())
                    .Replace("{under}", Under.ToString())
                    .Replace("{shipped}", Shipped.ToString())
                    .Replace("{offlist}", Offlist.ToString())).ToArray();
            }
        }
    }
}
