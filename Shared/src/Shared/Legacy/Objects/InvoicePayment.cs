/*
 * Records money applied to one invoice of an AR entry. SQLite stores it with ArId as the link,
 * while AR and InvoiceDetail are in-memory references only. The full and partial flags and the
 * unpaid remainder come from comparing Paid with the linked detail's Amount, rounded to cents.
 * AR's totals and ARInvoiceDetail's display read these values.
 */
using Newtonsoft.Json;
using SQLite;
using System;
using System.ComponentModel;

namespace Shared.Legacy.Objects
{
    public class InvoicePayment : INotifyPropertyChanged
    {
        public InvoicePayment()
        {
            Created = DateTime.Now;
        }

        /// <summary>
        /// Takes its Number from the invoice detail, so invoiceDetail must not be null. ArId is not
        /// set from ar here.
        /// </summary>
        public InvoicePayment(AR ar, ARInvoiceDetail invoiceDetail)
            :this()
        {
            this.AR = ar;
            this.InvoiceDetail = invoiceDetail;
            this.Number = invoiceDetail.Number;
        }

        [PrimaryKey, AutoIncrement]
        public long ID { get; set; }

        public long ArId { get; set; }

        public string Number { get; set; }

        /// <summary>
        /// Plain property, so changing Paid raises no notification.
        /// </summary>
        public float Paid { get; set; }

        bool deleted = false;
        public bool Deleted
        {
            get
            {
                return deleted;
            }
            // Raises PropertyChanged with a null name on every assignment, even when the value is
            // unchanged.
            set
            {
                deleted = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(null));
            }
        }

        public DateTime Created { get; set; }

        public DateTime Modified { get; set; }

        public DateTime Synced { get; set; }

        /// <summary>
        /// Neither stored nor serialized. After a load, AR and InvoiceDetail are null until code
        /// links them again, and until then the full and partial flags read false.
        /// </summary>
        [Ignore]
        [Newtonsoft.Json.JsonIgnore]
        public AR AR { get; set; }

        [Ignore]
        [Newtonsoft.Json.JsonIgnore]
        public ARInvoiceDetail InvoiceDetail { get; set; }

        /// <summary>
        /// Zero or a negative Paid counts as no payment.
        /// </summary>
        [Ignore]
        [Newtonsoft.Json.JsonIgnore]
        public bool PaymentApplied
        {
            get
            {
                if (Paid > 0)
                    return true;
                return false;
            }
        }

        [Ignore]
        [Newtonsoft.Json.JsonIgnore]
        public bool FullPaymentApplied
        {
            get
            {
                if (PaymentApplied == false)
                    return false;
                if (InvoiceDetail == null)
                    return false;
                // Compares to the cent: Paid 99.999 against Amount 100 rounds to 100.00 on both
                // sides and counts as a full payment.
                if (Math.Round(Paid, 2) == Math.Round(InvoiceDetail.Amount, 2))
                    return true;
                return false;
            }
        }

        /// <summary>
        /// True for any positive Paid that differs from the amount at two decimals, overpayments
        /// included. Paid 40 on 100 is partial, and so is Paid 120.
        /// </summary>
        [Ignore]
        [Newtonsoft.Json.JsonIgnore]
        public bool PartialPaymentApplied
        {
            get
            {
                if(PaymentApplied == false)
                    return false;
                if (InvoiceDetail == null)
                    return false;
                if (Math.Round(Paid, 2) == Math.Round(InvoiceDetail.Amount, 2))
                    return false;
                return true;
            }
        }

        /// <summary>
        /// Amount minus Paid, which is negative after an overpayment. It needs InvoiceDetail to be
        /// set, and a true PartialPaymentApplied guarantees that.
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public float UnpaidAmount
        {
            get
            {
                return InvoiceDetail.Amount - Paid;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// True when Modified is the same as or later than Synced. Default timestamps compare
        /// equal, so they also report true.
        /// </summary>
        [Ignore]
        [Newtonsoft.Json.JsonIgnore]
        public bool RequiresSync
        {
            get
            {
                if (Modified.CompareTo(Synced) >= 0)
                    return true;
                return false;
            }
        }
    }
}
