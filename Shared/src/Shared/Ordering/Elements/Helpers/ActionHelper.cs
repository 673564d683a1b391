namespace Shared.Ordering.Elements.Helpers
{
    public static class ActionHelper
    {
        /// <summary>
        /// The sender is the tile action's view model. Returning true makes the tile refresh.
        /// </summary>
        public delegate bool OnTileActionClickedHandler(object sender);
    }
}
