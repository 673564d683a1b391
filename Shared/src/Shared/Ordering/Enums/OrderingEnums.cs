/*
 * Declares header kinds, from plain orders to par, check-in, survey and receiving variants, and
 * the kinds of update; both enumerations reserve zero for unknown or none.
 */
namespace Shared.Ordering.Enums
{
    public enum TypeOfHeader
    {
        Unknown = 0,
        Order = 1,
        AR = 2,
        Browse = 3,
        Par = 4,
        ParBuild = 5,
        ParMultipleQty = 6,
        ParPercent = 7,
        MultipleQty = 8,
        CheckIn = 9,
        Survey = 10,
        Receiving = 11,
    }

    public enum TypeOfUpdate
    {
        None = 0,
        Add = 1,
        Remove = 2,
        Change = 3,
    }
}
