namespace Shared.Legacy.Objects
{
    /// <summary>
    /// A value entered at activation; Hide keeps it off screen.
    /// </summary>
    public class UserProperty
    {
        public UserProperty() { }

        public string Key { get; set; }
        public string Value { get; set; }
        public string Description { get; set; }
        public bool Hide { get; set; }
    }
}
