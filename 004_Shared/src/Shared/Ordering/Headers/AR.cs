using Shared.Data;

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

        protected override void store() => store(Database.Instance.Table<AR>());
    }
}
