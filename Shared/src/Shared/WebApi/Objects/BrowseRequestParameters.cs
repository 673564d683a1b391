namespace Shared.WebApi.Objects
{
    /// <summary>The paging and ordering of an item browse request. No caller reads a member of it yet.</summary>
    public class BrowseRequestParameters
    {
    }
}
