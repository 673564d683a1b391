using System.Collections.Generic;
using Shared.Setup.Config.Properties;

namespace Shared.Setup.Config
{
    /// <summary>
    /// The user's configuration from activation: downloaded assets, user info, parameters (read
    /// through SettingsReader) and help links.
    /// </summary>
    public class UserConfiguration
    {
        public List<Asset> Assets { get; set; } = new List<Asset>();
        public List<Info> UserInfo { get; set; } = new List<Info>();
        public List<Parameter> Parameters { get; set; } = new List<Parameter>();
        public List<Help> Help { get; set; } = new List<Help>();
    }
}
