namespace Shared.Ordering.Auxiliary
{
    /// <summary>
    /// A payment taken against an AR header.
    /// </summary>
    public class Payment
    {
    }
}
