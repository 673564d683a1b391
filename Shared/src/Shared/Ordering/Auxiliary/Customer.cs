/*
 * Holds a customer's number, name, address, phone, rep and up to three labelled extra values,
 * filled either by property setters or from a row of named values.
 */
using System.Collections.Generic;
using Shared.Legacy.Objects;

namespace Shared.Ordering.Auxiliary
{
    /// <summary>
    /// A customer a header is written for. Each extra label describes the extra value of the same
    /// number.
    /// </summary>
    public class Customer
    {
        /// <summary>
        /// Leaves every text property null and HasChildren false, unlike the row constructor.
        /// </summary>
        public Customer() { }

        /// <summary>
        /// Missing fields give "" (false for HasChildren).
        /// </summary>
        public Customer(Dictionary<string, object> row)
        {
            // Each field comes from the row entry of the key given with it; the rep number is read
            // from "repnumber".
            Number = Convert.ToString(row, "number");
            Name = Convert.ToString(row, "name");
            Address = Convert.ToString(row, "address");
            City = Convert.ToString(row, "city");
            State = Convert.ToString(row, "state");
            Zip = Convert.ToString(row, "zip");
            Phone = Convert.ToString(row, "phone");
            Rep = Convert.ToString(row, "repnumber");
            // HasChildren is the only field read as a bool; the rest are text.
            HasChildren = Convert.ToBool(row, "haschildren");
            Extra1Label = Convert.ToString(row, "extra1label");
            Extra1 = Convert.ToString(row, "extra1");
            Extra2Label = Convert.ToString(row, "extra2label");
            Extra2 = Convert.ToString(row, "extra2");
            Extra3Label = Convert.ToString(row, "extra3label");
            Extra3 = Convert.ToString(row, "extra3");
        }

        public string Number { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Phone { get; set; }
        public string Rep { get; set; }
        public bool HasChildren { get; set; }
        public string Extra1Label { get; set; }
        public string Extra1 { get; set; }
        public string Extra2Label { get; set; }
        public string Extra2 { get; set; }
        public string Extra3Label { get; set; }
        public string Extra3 { get; set; }
    }
}
