namespace Shared.Ordering.Auxiliary
{
    /// <summary>
    /// One setting of a header, read through ParameterReader.
    /// </summary>
    public class Parameter
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
