namespace Shared.WebApi.Objects
{
    /// <summary>How the customer picker for offline data is set up. No caller reads a member of it yet.</summary>
    public class OfflineCustomersConfig
    {
    }
}
