/*
 * Represents one invoice line of an AR entry, filled from a row dictionary, with an optional
 * InvoicePayment attached. PaidAmountString and PaidAmountColor compare that payment's Paid with
 * this line's Amount. Assigning a different Payment raises PropertyChanged with a null name so
 * both refresh. Changes to the attached payment's Paid are not observed here, so a call to
 * NotifyPropertyChanged is needed to refresh the bindings.
 */
using Xamarin.Forms;
using Newtonsoft.Json;
using SQLite;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Shared.Legacy.Objects
{
    public class ARInvoiceDetail : INotifyPropertyChanged
    {
        public ARInvoiceDetail()
        {

        }

        /// <summary>
        /// Column keys are lowercase. The amount goes through the float conversion, while the date
        /// stays a string.
        /// </summary>
        public ARInvoiceDetail(Dictionary<string, object> row)
        {
            this.Number = Convert.ToString(row, "number");
            this.NumberDisplay = Convert.ToString(row, "numberdisplay");
            this.Date = Convert.ToString(row, "date");
            this.Amount = Convert.ToFloat(row, "amount");
            this.Description = Convert.ToString(row, "description");
        }

        public string Number { get; set; }

        public string NumberDisplay { get; set; }

        public string Date { get; set; }

        public float Amount { get; set; }

        public string Description { get; set; }

        public AR AR { get; set; }

        InvoicePayment payment;
        public InvoicePayment Payment
        {
            get
            {
                return payment;
            }
            set
            {
                if (payment != value)
                {
                    payment = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(null));
                }
            }
        }

        /// <summary>
        /// Examples with Amount 100: Paid 40 is partial and shows "UNPAID: 60.00", and Paid 100
        /// shows "100.00". Paid 0, or no payment at all, shows an empty string.
        /// </summary>
        [Ignore]
        [Newtonsoft.Json.JsonIgnore]
        public string PaidAmountString
        {
            get
            {
                if(Payment != null && Payment.PartialPaymentApplied)
                {
                    return "UNPAID: " + Payment.UnpaidAmount.ToString("F2");
                }
                if (Payment != null)
                {

                    if (Payment.Paid == 0)
                        return "";
                    return Payment.Paid.ToString("F2");
                }
                return "";
            }
        }

        /// <summary>
        /// Green when the payment matches the amount to the cent, orange for any other positive
        /// payment, and black when the line is unpaid or has no payment.
        /// </summary>
        [Ignore]
        [Newtonsoft.Json.JsonIgnore]
        public Color PaidAmountColor
        {
            get
            {
                if (Payment != null && Payment.FullPaymentApplied)
                    return Color.Green;
                if (Payment != null && Payment.PartialPaymentApplied)
                    return Color.Orange;
                return Color.Black;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyPropertyChanged()
        {
            NotifyPropertyChanged(null);
        }

        public void NotifyPropertyChanged(string property)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(property));
        }
    }
}
