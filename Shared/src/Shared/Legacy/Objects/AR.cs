/*
 * Models one accounts-receivable collection entry: the cash and check amounts taken, the customer
 * and order-type context copied from an Architect, and the InvoicePayment rows that spread the
 * collected money over invoices. Stored fields go to SQLite and JSON, while the [Ignore] and
 * JsonIgnore properties are computed from them for display. The totals compare collected money
 * with the payments not marked deleted, and setting ConfirmationNumber switches the entry to sent
 * and read-only. Most change notifications pass a null property name, which bindings treat as all
 * properties changed, so derived totals refresh when an amount or the payment collection changes.
 */
using Newtonsoft.Json;
using Shared.Legacy.Data;
using Shared.Legacy.Interfaces;
using Shared.Legacy.Objects.EntryArchitect;
using SQLite;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;

namespace Shared.Legacy.Objects
{
    public class AR: INotifyPropertyChanged, IEntryType
    {

        /// <summary>
        /// The Architect constructor chains to this one, so the starting payment collection is
        /// watched for adds and removals however the entry is built.
        /// </summary>
        public AR()
        {
            invoicePayments.CollectionChanged += InvoicePayments_CollectionChanged;

        }

        /// <summary>
        /// Depends only on ConfirmationNumber: a null or empty number keeps the entry editable, and
        /// any confirmation number locks it. Sent uses the same test.
        /// </summary>
        [Ignore]
        [Newtonsoft.Json.JsonIgnore]
        public bool ReadOnly
        {
            get
            {
                if (String.IsNullOrEmpty(ConfirmationNumber))
                    return false;
                return true;
            }
        }

        [Ignore]
        [Newtonsoft.Json.JsonIgnore]
        public bool Editable
        {
            get
            {
                return !ReadOnly;
            }
        }

        /// <summary>
        /// Copies the Architect's list references, not their items, so this entry and the Architect
        /// share the same Customers, OrderTypes, OrderParameters and OrderTotals lists. OrderAlerts
        /// and InvoiceDetails keep their own empty lists, and Created is set to local time.
        /// </summary>
        public AR(Architect architect)
            :this()
        {
            this.Created = DateTime.Now;
            this.Customers = architect.Customers;
            this.OrderTypes = architect.OrderTypes;
            this.OrderParameters = architect.OrderParameters;
            this.OrderTotals = architect.OrderTotals;
        }

        /// <summary>
        /// SQLite assigns this on insert, and it is left out of JSON output.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        [Newtonsoft.Json.JsonIgnore]
        public long ID { get; set; }

        /// <summary>
        /// The getter always returns "ar" and the setter discards whatever is assigned, so reading
        /// the property after a load or deserialization still gives "ar".
        /// </summary>
        public string TypeOfEntry
        {
            get
            {
                return "ar";
            }
            set
            {

            }
        }

        /// <summary>
        /// Levels one to three read OrderTypes at positions 0, 1 and 2. A level the list does not
        /// reach gives an empty string rather than an index error.
        /// </summary>
        [Ignore]
        [Newtonsoft.Json.JsonIgnore]
        public string OrderTypeString
        {
            get
            {
                if (this.OrderTypes.Count > 0)
                    return this.OrderTypes[0].Description;
                return "";
            }
        }

        [Ignore]
        [Newtonsoft.Json.JsonIgnore]
        public string OrderTypeStringLevel2
        {
            get
            {
                if (this.OrderTypes.Count > 1)
                    return this.OrderTypes[1].Description;
                return "";
            }
        }

        [Ignore]
        [Newtonsoft.Json.JsonIgnore]
        public string OrderTypeStringLevel3
        {
            get
            {
                if (this.OrderTypes.Count > 2)
                    return this.OrderTypes[2].Description;
                return "";
            }
        }

        /// <summary>
        /// Customer number and name come from the last customer in the list, not the first. With
        /// Customers holding A and then B, both strings come from B.
        /// </summary>
        [Ignore]
        [Newtonsoft.Json.JsonIgnore]
        public string CustomerNumberString
        {
            get
            {
                if (this.Customers.Count > 0)
                    return this.Customers[Customers.Count - 1].Number;
                return "";
            }
        }

        [Ignore]
        [Newtonsoft.Json.JsonIgnore]
        public string CustomerNameString
        {
            get
            {
                if (this.Customers.Count > 0)
                    return this.Customers[Customers.Count - 1].Name;
                return "";
            }
        }

        /// <summary>
        /// The amount setters raise PropertyChanged with a null name, which also refreshes
        /// TotalCollected, AppliedDifference and their strings, since those have no notification of
        /// their own.
        /// </summary>
        float cashAmount = 0.0f;
        public float CashAmount
        {
            get
            {
                return cashAmount;
            }
            set
            {
                if (cashAmount != value)
                {
                    cashAmount = value;
                    NotifyPropertyChanged();
                }
            }
        }

        float checkAmount = 0.0f;
        public float CheckAmount
        {
            get
            {
                return checkAmount;
            }
            set
            {
                if (checkAmount != value)
                {
                    checkAmount = value;
                    NotifyPropertyChanged();
                }
            }
        }

        string checkNumber = "";
        public string CheckNumber
        {
            get
            {
                return checkNumber;
            }
            set
            {
                if (checkNumber != value)
                {
                    checkNumber = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Example: CashAmount 50 and CheckAmount 30.5 give 80.5.
        /// </summary>
        [Ignore]
        [Newtonsoft.Json.JsonIgnore]
        public float TotalCollected
        {
            get
            {
                return CashAmount + CheckAmount;
            }
        }

        /// <summary>
        /// Sums Paid over payments not marked Deleted. Deleted rows stay in the collection but add
        /// nothing to the total.
        /// </summary>
        [Ignore]
        [Newtonsoft.Json.JsonIgnore]
        public float TotalApplied
        {
            get
            {
                var total = 0.0f;
                foreach (var payment in InvoicePayments)
                {
                    if(payment.Deleted == false)
                        total = total + payment.Paid;
                }
                return total;
            }
        }

        /// <summary>
        /// Adds the full invoice Amount of every detail that has a Payment attached, whatever that
        /// payment's Paid is. A 100.00 invoice paid 40.00 still adds 100.00 here.
        /// </summary>
        [Ignore]
        [Newtonsoft.Json.JsonIgnore]
        public float TotalSelected
        {
            get
            {
                var total = 0.0f;
                foreach (var detail in InvoiceDetails)
                {
                    if (detail.Payment != null)
                    {
                        total = total + detail.Amount;
                    }
                }
                return total;
            }
        }

        /// <summary>
        /// Positive when more was collected than applied. Example: 80.50 collected and 70.00
        /// applied give 10.50, which AppliedDifferenceString shows as "10.50".
        /// </summary>
        [Ignore]
        [Newtonsoft.Json.JsonIgnore]
        public float AppliedDifference
        {
            get
            {
                return TotalCollected - TotalApplied;
            }
        }

        /// <summary>
        /// The string forms use the "F2" format, which gives two decimals in the current culture.
        /// </summary>
        [Ignore]
        [Newtonsoft.Json.JsonIgnore]
        public string TotalCollectedString
        {
            get
            {
                return TotalCollected.ToString("F2");
            }
        }

        [Ignore]
        [Newtonsoft.Json.JsonIgnore]
        public string TotalAppliedString
        {
            get
            {
                return TotalApplied.ToString("F2");
            }
        }

        [Ignore]
        [Newtonsoft.Json.JsonIgnore]
        public string TotalSelectedString
        {
            get
            {
                return TotalSelected.ToString("F2");
            }
        }

        [Ignore]
        [Newtonsoft.Json.JsonIgnore]
        public string AppliedDifferenceString
        {
            get
            {
                return AppliedDifference.ToString("F2");
            }
        }

        /// <summary>
        /// True when at least one payment not marked deleted reports PartialPaymentApplied.
        /// </summary>
        [Ignore]
        [Newtonsoft.Json.JsonIgnore]
        public bool HasPartialPayment
        {
            get
            {
                if (InvoicePayments.Any(x => x.Deleted == false && x.PartialPaymentApplied == true))
                    return true;
                return false;
            }
        }

        /// <summary>
        /// Takes the first payment flagged as partial and, unlike HasPartialPayment, does not
        /// filter on Deleted. The result is empty when no payment is partial. Example: a payment
        /// numbered 1234 gives "PARTIAL 1234:".
        /// </summary>
        [Ignore]
        [Newtonsoft.Json.JsonIgnore]
        public string PartialPaymentInvoice
        {
            get
            {
                var payment = InvoicePayments.FirstOrDefault(x => x.PartialPaymentApplied);
                if (payment != null)
                    return "PARTIAL " + payment.Number + ":";
                return "";
            }
        }

        /// <summary>
        /// Chooses the payment the same way as PartialPaymentInvoice. A true PartialPaymentApplied
        /// means the payment has an InvoiceDetail, which UnpaidAmount reads.
        /// </summary>
        [Ignore]
        [Newtonsoft.Json.JsonIgnore]
        public string PartialUnpaidAmount
        {
            get
            {
               var payment = InvoicePayments.FirstOrDefault(x => x.PartialPaymentApplied);
                if (payment != null)
                    return payment.UnpaidAmount.ToString("F2");
                return "";
            }
        }

        [Ignore]
        [Newtonsoft.Json.JsonIgnore]
        public bool Sent
        {
            get
            {
                if (String.IsNullOrEmpty(ConfirmationNumber))
                    return false;
                return true;
            }
        }

        /// <summary>
        /// Backing value for ConfirmationNumber. It starts empty, so a new entry begins unsent and
        /// editable.
        /// </summary>
        string confirmationNumber = "";
        /// <summary>
        /// Customers and OrderTypes stay out of the SQLite table but are still written to JSON. The
        /// lists after them are excluded from both, so neither a table load nor JSON
        /// deserialization fills them.
        /// </summary>
        [Ignore]
        public List<Customer> Customers { get; set; } = new List<Customer>();

        [Ignore]
        public List<OrderType> OrderTypes { get; set; } = new List<OrderType>();

        [Ignore]
        [Newtonsoft.Json.JsonIgnore]
        public List<OrderParameter> OrderParameters { get; set; } = new List<OrderParameter>();

        [Ignore]
        [Newtonsoft.Json.JsonIgnore]
        public List<OrderTotal> OrderTotals { get; set; } = new List<OrderTotal>();

        [Ignore]
        [Newtonsoft.Json.JsonIgnore]
        public List<OrderAlert> OrderAlerts { get; set; } = new List<OrderAlert>();

        [Ignore]
        [Newtonsoft.Json.JsonIgnore]
        public List<ARInvoiceDetail> InvoiceDetails { get; set; } = new List<ARInvoiceDetail>();
        /// <summary>
        /// Replacing the collection subscribes the new one to CollectionChanged. Only adds,
        /// removals, moves, replacements and resets are reported, so editing a payment's Paid in
        /// place does not refresh the totals by itself.
        /// </summary>
        ObservableCollection<InvoicePayment> invoicePayments = new ObservableCollection<InvoicePayment>();
        [Ignore]
        [Newtonsoft.Json.JsonIgnore]
        public ObservableCollection<InvoicePayment> InvoicePayments
        {
            get
            {
                return invoicePayments;
            }
            set
            {
                if(invoicePayments != value)
                {
                    invoicePayments = value;
                    invoicePayments.CollectionChanged += InvoicePayments_CollectionChanged;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Passes a null name, so every derived total and string is read again after the collection
        /// changes.
        /// </summary>
        private void InvoicePayments_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            NotifyPropertyChanged();
        }

        /// <summary>
        /// Raises named notifications for ConfirmationNumber and for the sent and read-only
        /// properties that depend on it, so bound screens switch to read-only as soon as a number
        /// is set.
        /// </summary>
        public string ConfirmationNumber
        {
            get
            {
                return confirmationNumber;
            }
            set
            {
                if(confirmationNumber != value)
                {
                    confirmationNumber = value;
                    NotifyPropertyChanged("ConfirmationNumber");
                    NotifyPropertyChanged("Sent");
                    NotifyPropertyChanged("ReadOnly");
                    NotifyPropertyChanged("Editable");
                    NotifyPropertyChanged("SentDateTimeString");
                }
            }
        }

        /// <summary>
        /// Joins ID, the Created time formatted down to milliseconds and the current user's device
        /// id with underscores. ID is 0 until SQLite assigns one, so the key changes after the
        /// first insert.
        /// </summary>
        [Ignore]
        public string ARKey
        {
            get
            {
                return ID.ToString() + "_" + Created.ToString("yyyyMMddhhmmssfff") + "_" + Settings.Current.User.DeviceId;
            }
        }

        bool deleted = false;
        public bool Deleted
        {
            get
            {
                return deleted;
            }
            set
            {
                if (deleted != value)
                {
                    deleted = value;
                    NotifyPropertyChanged("Deleted");
                }
            }
        }

        public bool CreationCompleted { get; set; }

        /// <summary>
        /// Status lives only in memory: it is neither stored nor serialized.
        /// </summary>
        string status = "";
        [Ignore]
        [Newtonsoft.Json.JsonIgnore]
        public string Status
        {
            get
            {
                return status;
            }
            set
            {
                if (status != value)
                {
                    status = value;
                    NotifyPropertyChanged("Status");
                }

            }
        }

        public DateTime Created { get; set; }

        public DateTime Modified { get; set; }

        public DateTime Synced { get; set; }

        public DateTime Transmitted { get; set; }

        /// <summary>
        /// Filled from OrderParameters by hasParameterForKey on first use and not rebuilt while it
        /// has entries, so parameters added later are not seen. Keys are lowercased, so two keys
        /// that differ only in case make Dictionary.Add throw.
        /// </summary>
        Dictionary<string, string> parameterLookup = new Dictionary<string, string>();

        /// <summary>
        /// Matching ignores case because both sides go through ToLower. When OrderParameters is
        /// empty, the dictionary stays empty and the list is scanned again on the next call.
        /// </summary>
        private bool hasParameterForKey(string key)
        {
            if (parameterLookup.Count == 0)
            {
                foreach (OrderParameter orderParameter in this.OrderParameters)
                {
                    parameterLookup.Add(orderParameter.Key.ToLower(), orderParameter.Value);
                }
            }

            if (parameterLookup.ContainsKey(key.ToLower()))
                return true;

            return false;
        }

        /// <summary>
        /// Also lowercases the stored value. It relies on hasParameterForKey having run and found
        /// the key; otherwise the indexer throws KeyNotFoundException.
        /// </summary>
        private string getParameterForKey(string key)
        {
            return parameterLookup[key.ToLower()].ToLower();
        }

        /// <summary>
        /// True when Modified is the same as or later than Synced. Two default timestamps compare
        /// equal, so an entry whose dates were never set also reports true.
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

        /// <summary>
        /// Reads the "ar payment popup" order parameter. A missing parameter gives false, and the
        /// &amp;&amp; stops before the conversion is called.
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public bool PaymentPopup
        {
            get
            {
                var key = "ar payment popup";
                return hasParameterForKey(key) && Convert.ToBool(getParameterForKey(key));
            }
        }

        /// <summary>
        /// Always false in this class. Because it is virtual, a subclass can report its own
        /// requirement check.
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public virtual bool MissingRequirements
        {
            get
            {
                return false;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With no argument it sends a null property name, which data binding treats as every
        /// property changed.
        /// </summary>
        public void NotifyPropertyChanged(string property = null)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(property));
        }
    }
}
