using System.Collections.Generic;

namespace Shared.Legacy.Objects
{
    /// <summary>
    /// The activated user, stored in settings.xml and sent with requests.
    /// </summary>
    public class User
    {
        public User() { }

        public string SupplierCode { get; set; }
        public string DeviceId { get; set; }
        public List<UserProperty> Properties { get; set; } = new List<UserProperty>();
    }
}
