namespace Shared.Controls.ItemTiles
{
    /// <summary>
    /// The standard item tile, shown in the par item list.
    /// </summary>
    public class ParTile : StandardTile
    {
    }
}
