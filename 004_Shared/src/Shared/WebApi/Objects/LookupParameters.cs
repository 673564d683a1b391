namespace Shared.WebApi.Objects
{
    /// <summary>The options of an item lookup, passed to the item_lookup procedure as @props. No caller reads a member of it yet.</summary>
    public class LookupParameters
    {
    }
}
