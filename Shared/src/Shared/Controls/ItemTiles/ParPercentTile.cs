namespace Shared.Controls.ItemTiles
{
    /// <summary>
    /// The standard item tile, shown in the par percent list.
    /// </summary>
    public class ParPercentTile : StandardTile
    {
    }
}
