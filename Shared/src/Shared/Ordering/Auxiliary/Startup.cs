namespace Shared.Ordering.Auxiliary
{
    /// <summary>
    /// A step run when a header is opened; its parameters are passed on as text.
    /// </summary>
    public class Startup
    {
        public string Type { get; set; }
        public string Description { get; set; }
        public string Parameters { get; set; }
    }
}
