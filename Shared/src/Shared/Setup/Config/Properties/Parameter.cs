namespace Shared.Setup.Config.Properties
{
    /// <summary>
    /// A configuration value; SettingsReader matches Key without regard to letter case.
    /// </summary>
    public class Parameter
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
