// Stand-in for the supplier's backend (see README, "Stand-ins"): the data file it loads (sample-data.json ships with it).
namespace WebApi
{
    using System.Collections.Generic;
    using Shared.Ordering.Elements.Auxiliary;
    using Shared.Setup.Config;

    /// <summary>
    /// The backend's data: the users an activation id stands for, the offline database's tables and
    /// procedures (which the online routes answer from too), the files it serves and the app version.
    /// </summary>
    public class BackendData
    {
        public DeviceVersionInfo Version { get; set; }

        public string ConfirmationPrefix { get; set; }

        public int NextConfirmation { get; set; }

        /// <summary>The prompt for the activation id; its Key names the user property the id comes back in.</summary>
        public Shared.Legacy.Objects.ActivatePrompt ActivationPrompt { get; set; }

        public List<UserRecord> Users { get; set; } = new List<UserRecord>();

        public ItemSetDisplay ItemSetDisplay { get; set; }

        /// <summary>The prompt that chooses an order type (a row of the prompts table); its items are the order types.</summary>
        public Dictionary<string , object> OrderTypePrompt { get; set; }

        /// <summary>The set all of a user's customers form (a row as the customer list procedure gives it).</summary>
        public Dictionary<string , object> CustomerSet { get; set; }

        /// <summary>Rows by table name, keyed by the column names of the offline database.</summary>
        public Dictionary<string , List<Dictionary<string , object>>> Tables { get; set; } = new Dictionary<string , List<Dictionary<string , object>>>();

        /// <summary>The lines of each procedure, "TYPE|text".</summary>
        public Dictionary<string , List<string>> Procedures { get; set; } = new Dictionary<string , List<string>>();

        /// <summary>File contents (base64) by name, served under /assets/.</summary>
        public Dictionary<string , string> Files { get; set; } = new Dictionary<string , string>();
    }
}
