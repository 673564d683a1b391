namespace Shared.WebApi.Objects
{
    using Shared.Ordering.Auxiliary;

    /// <summary>A payment as it is sent to the server; it carries what the payment holds, so far nothing.</summary>
    public class PaymentPackage
    {
        public PaymentPackage () { }

        public PaymentPackage ( Payment payment ) { }
    }
}
