namespace Shared.WebApi.Objects
{
    /// <summary>A filter offered while browsing items; HotAction is the priority of its hot button.</summary>
    public class ItemBrowseFilter
    {
        public string Description { get; set; }

        public int HotAction { get; set; }
    }
}
