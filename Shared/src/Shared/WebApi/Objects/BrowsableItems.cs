namespace Shared.WebApi.Objects
{
    /// <summary>The items a browse request brings back. No caller reads a member of it yet.</summary>
    public class BrowsableItems
    {
    }
}
