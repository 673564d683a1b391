// Stand-in for the supplier's backend (see README, "Stand-ins"): one activation of its data file.
namespace WebApi
{
    using Shared.Setup.Config;

    /// <summary>A user the backend knows by activation id, with the configuration activation hands out.</summary>
    public class UserRecord
    {
        public string Id { get; set; }

        public string Description { get; set; }

        public bool Disabled { get; set; }

        public UserConfiguration Configuration { get; set; } = new UserConfiguration();
    }
}
