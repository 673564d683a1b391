namespace Shared.Controls.ItemTiles
{
    /// <summary>
    /// The standard item tile, shown in the par build list.
    /// </summary>
    public class ParBuildTile : StandardTile
    {
    }
}
