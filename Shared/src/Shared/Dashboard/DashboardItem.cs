namespace Shared.Dashboard
{
    /// <summary>
    /// One entry of the customer dashboard that the order parameters bring along.
    /// </summary>
    public class DashboardItem
    {
        public string Text { get; set; }
        /// <summary>
        /// The picture's file, an embedded resource name ("Shared.Resources.Images.…") or a path.
        /// </summary>
        public string Image { get; set; }
        public string HelpUrl { get; set; }
    }
}
