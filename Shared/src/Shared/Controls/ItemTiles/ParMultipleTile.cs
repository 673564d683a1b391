namespace Shared.Controls.ItemTiles
{
    /// <summary>
    /// The tile with a quantity per unit, shown in the par item list.
    /// </summary>
    public class ParMultipleTile : MultipleQtyTile
    {
    }
}
