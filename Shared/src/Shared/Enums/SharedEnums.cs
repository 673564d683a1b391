/*
 * Declares shared enumerations for print format kinds, the offline-mode policy, browse sort
 * direction and sort field, and a four-level outcome status running from None to Failed.
 */
namespace Shared.Enums
{
    public enum FormatType
    {
        LabelFormat = 0,
        ReceiptFormat = 1,
    }

    public enum OfflineMode
    {
        ALWAYS = 0,
        TOGGLE = 1,
        NEVER = 2,
    }

    public enum SortDirection
    {
        Descending = 0,
        Ascending = 1,
    }

    public enum SortField
    {
        Item = 0,
        Quantity = 1,
        Description = 2,
        Modified = 3,
    }

    public enum Status
    {
        None = 0,
        Success = 1,
        Warning = 2,
        Failed = 3,
    }
}
