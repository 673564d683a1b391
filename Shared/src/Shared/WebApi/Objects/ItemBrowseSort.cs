namespace Shared.WebApi.Objects
{
    /// <summary>A sort offered while browsing items; HotAction is the priority of its hot button.</summary>
    public class ItemBrowseSort
    {
        public string Description { get; set; }

        public int HotAction { get; set; }
    }
}
