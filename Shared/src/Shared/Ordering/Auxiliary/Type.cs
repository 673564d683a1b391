namespace Shared.Ordering.Auxiliary
{
    /// <summary>
    /// An order type a header was created with.
    /// </summary>
    public class Type
    {
        public string Key { get; set; }
        public string Value { get; set; }
        public string Description { get; set; }
    }
}
