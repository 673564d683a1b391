namespace Shared.WebApi.Objects
{
    using Shared.Ordering.Auxiliary;

    /// <summary>A payment as it is sent to the server: the invoice it pays and the amount.</summary>
    public class PaymentPackage
    {
        public PaymentPackage () { }

        public PaymentPackage ( Payment payment )
        {
            Number = payment.Number;
            Paid = payment.Paid;
        }

        public string Number { get; set; }
        public float Paid { get; set; }
    }
}
