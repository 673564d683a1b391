namespace Shared.WebApi.Objects
{
    /// <summary>The options of an item lookup, passed to the item_lookup procedure as @props.</summary>
    public class LookupParameters
    {
        /// <summary>The ID of the category (with those below it) the items are looked up in, or null for all.</summary>
        public string Category { get; set; }
    }
}
