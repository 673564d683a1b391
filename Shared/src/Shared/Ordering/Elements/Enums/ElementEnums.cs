/*
 * Declares check-in and receiving statuses for order elements; both reserve zero for UNKNOWN and
 * include under, exact or right-on, and over outcomes.
 */
namespace Shared.Ordering.Elements.Enums
{
    public enum CheckInStatus
    {
        UNKNOWN = 0,
        OFFLIST = 1,
        SHIPPED = 2,
        UNDER = 3,
        RIGHTON = 4,
        OVER = 5,
    }

    public enum ReceivingStatus
    {
        UNKNOWN = 0,
        NONE = 1,
        DELETED = 2,
        DAMAGED = 3,
        OVER = 4,
        EXACT = 5,
        UNDER = 6,
    }
}
