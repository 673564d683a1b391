using System.Collections.Generic;

namespace Shared.Setup.Config
{
    /// <summary>
    /// The activated user, saved with the settings and sent with every request.
    /// </summary>
    public class User
    {
        public string SupplierCode { get; set; }
        public List<UserProperty> Properties { get; set; } = new List<UserProperty>();
    }
}
