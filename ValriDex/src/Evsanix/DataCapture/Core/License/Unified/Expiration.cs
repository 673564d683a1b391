namespace Evsanix.DataCapture.Core.License.Unified
{
    /// <summary>
    /// The kind of expiry a licence has; only the kind, no date.
    /// </summary>
    public enum Expiration
    {
        Available,
        NotAvailable,
        Perpetual
    }
}
