namespace Shared.Ordering.Auxiliary
{
    /// <summary>
    /// A payment taken against an AR header: the amount paid on one of its invoices.
    /// </summary>
    public class Payment
    {
        public string Number { get; set; }
        public float Paid { get; set; }
    }
}
