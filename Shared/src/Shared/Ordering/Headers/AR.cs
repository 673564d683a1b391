using System.Collections.Generic;
using Newtonsoft.Json;
using Shared.Data;
using Shared.Ordering.Auxiliary;
using Shared.Serializers;
using SQLite;

namespace Shared.Ordering.Headers
{
    /// <summary>
    /// An accounts-receivable document: the cash and check collected and how much of it is
    /// applied to invoices.
    /// </summary>
    public class AR : Base.Header
    {
        public float Cash { get; set; }
        public float Check { get; set; }
        public string CheckNumber { get; set; }
        public float Total { get; set; }
        public float Applied { get; set; }

        /// <summary>
        /// The payments applied to its invoices, one to an invoice.
        /// </summary>
        [Ignore]
        public List<Payment> Payments { get; set; } = new List<Payment>();

        [JsonIgnore]
        public string PaymentBlob { get => JSON.Serialize(Payments); set => Payments = read<Payment>(value); }

        protected override void store() => store(Database.Instance.Table<AR>());
    }
}
