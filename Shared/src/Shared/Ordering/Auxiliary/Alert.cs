namespace Shared.Ordering.Auxiliary
{
    /// <summary>
    /// A message the server raises while checking a header, answered with one of two options.
    /// </summary>
    public class Alert
    {
        public int AlertID { get; set; }
        public bool Active { get; set; }
        public string Type { get; set; }
        public string Message { get; set; }
        public string OptionYes { get; set; }
        public string OptionNo { get; set; }
    }
}
