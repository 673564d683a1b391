using System.Collections.Generic;
using Shared.Legacy.Objects;

namespace Shared.Ordering.Elements.Auxiliary
{
    /// <summary>
    /// A unit cost that applies when a line's quantity, in the default unit, equals Qty.
    /// </summary>
    public class QuantityBreak
    {
        public QuantityBreak() { }

        public QuantityBreak(Dictionary<string, object> row)
        {
            Qty = Convert.ToDouble(row, "qty");
            Price = Convert.ToFloat(row, "price");
        }

        public double Qty { get; set; }
        public float Price { get; set; }
    }
}
