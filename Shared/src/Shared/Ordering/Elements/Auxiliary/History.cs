using System.Collections.Generic;
using Shared.Legacy.Objects;

namespace Shared.Ordering.Elements.Auxiliary
{
    /// <summary>
    /// An earlier order or invoice of an item. Text, when given, is shown instead of "Qty on Date".
    /// </summary>
    public class History
    {
        public History() { }

        public History(Dictionary<string, object> row)
        {
            OrderInvoice = Convert.ToString(row, "invoice");
            Date = Convert.ToString(row, "date");
            Qty = Convert.ToInt32(row, "qty");
            Text = Convert.ToString(row, "text");
        }

        public string OrderInvoice { get; set; }
        public string Date { get; set; }
        public int Qty { get; set; }
        public string Text { get; set; }
    }
}
