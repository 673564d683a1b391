namespace Shared.Legacy.Objects
{
    /// <summary>
    /// A unit price that applies when a line's quantity equals Qty; kept as JSON in ItemDetail.
    /// </summary>
    public class QuantityBreak
    {
        public QuantityBreak() { }

        public double Qty { get; set; }
        public float Price { get; set; }
    }
}
