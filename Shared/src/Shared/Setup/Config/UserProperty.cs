namespace Shared.Setup.Config
{
    /// <summary>
    /// A value entered at activation or sent by the server; Hide keeps it off screen.
    /// </summary>
    public class UserProperty
    {
        public string Key { get; set; }
        public string Value { get; set; }
        public string Description { get; set; }
        public bool Hide { get; set; }
    }
}
