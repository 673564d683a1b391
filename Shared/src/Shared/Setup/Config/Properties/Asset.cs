namespace Shared.Setup.Config.Properties
{
    /// <summary>
    /// A file the configuration names by key (a logo, a sound); LocalPath is where it was stored.
    /// </summary>
    public class Asset
    {
        public string Type { get; set; }
        public string Key { get; set; }
        public string Value { get; set; }
        public string FileName { get; set; }
        public string LocalPath { get; set; }
    }
}
