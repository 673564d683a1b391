namespace Shared.Legacy.Objects
{
    /// <summary>
    /// A step run when an order is opened. Not stored in the database.
    /// </summary>
    public class OrderStartup
    {
        public OrderStartup() { }

        public string Type { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Passed on as text, not parsed here.
        /// </summary>
        public string Parameters { get; set; }
    }
}
