using System.Collections.Generic;
using Shared.Legacy.Objects;

namespace Shared.Ordering.Elements.Auxiliary
{
    /// <summary>
    /// A quantity of an item that is sent out on a date whatever is ordered; Date stays raw text.
    /// </summary>
    public class ForceOut
    {
        public ForceOut() { }

        public ForceOut(Dictionary<string, object> row)
        {
            Date = Convert.ToString(row, "date");
            Qty = Convert.ToInt32(row, "qty");
        }

        public string Date { get; set; }
        public int Qty { get; set; }
    }
}
