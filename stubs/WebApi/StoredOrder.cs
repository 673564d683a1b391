// Stand-in for the supplier's backend (see README, "Stand-ins"): an order as the app sent it.
namespace WebApi
{
    using System.Collections.Generic;
    using Shared.WebApi.Objects;

    /// <summary>An order header and its items as received; a confirmation number once finished.</summary>
    public class StoredOrder
    {
        /// <summary>The activation id of the user who sent it.</summary>
        public string User { get; set; }

        public OrderPackage Order { get; set; }

        public List<ItemPackage> Items { get; } = new List<ItemPackage>();

        public string ConfirmationNumber { get; set; }

        public bool Finished => !string.IsNullOrEmpty ( ConfirmationNumber );
    }
}
