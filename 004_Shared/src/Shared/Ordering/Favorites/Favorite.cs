namespace Shared.Ordering.Favorites
{
    /// <summary>
    /// An item a customer marked as favourite, sent to the server as it is.
    /// </summary>
    public class Favorite
    {
    }
}
