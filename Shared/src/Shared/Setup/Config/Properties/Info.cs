namespace Shared.Setup.Config.Properties
{
    /// <summary>
    /// A user value the server sends with the configuration; it updates the user property of the
    /// same key.
    /// </summary>
    public class Info
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
