namespace Shared.Dashboard
{
    /// <summary>
    /// One entry of the customer dashboard that the order parameters bring along.
    /// </summary>
    public class DashboardItem
    {
    }
}
