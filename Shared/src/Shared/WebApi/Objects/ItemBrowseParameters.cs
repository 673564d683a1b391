namespace Shared.WebApi.Objects
{
    /// <summary>The browse parameters passed along with the hot buttons. No caller reads a member of it yet.</summary>
    public class ItemBrowseParameters
    {
    }
}
