// Stand-in for the supplier's backend (see README, "Stand-ins"): an AR document as the app sent it.
namespace WebApi
{
    using System.Collections.Generic;
    using Shared.WebApi.Objects;

    /// <summary>An AR document and its payments as received; a confirmation number once finished.</summary>
    public class StoredAR
    {
        /// <summary>The activation id of the user who sent it.</summary>
        public string User { get; set; }

        public ARPackage AR { get; set; }

        public List<PaymentPackage> Payments { get; } = new List<PaymentPackage>();

        public string ConfirmationNumber { get; set; }

        public bool Finished => !string.IsNullOrEmpty ( ConfirmationNumber );
    }
}
