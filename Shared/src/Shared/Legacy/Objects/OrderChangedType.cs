/*
 * Classifies an order change as none, an addition, a removal or a change.
 */
namespace Shared.Legacy.Objects
{
    public enum OrderChangedType
    {
        None = 0,
        Addition = 1,
        Removal = 2,
        Change = 3,
    }
}
