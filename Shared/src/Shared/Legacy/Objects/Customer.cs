/*
 * Represents a customer row that can be stored with SQLite, serialized with Json.NET and bound in
 * the UI. A row dictionary fills it through the namespace's Convert helper. Static fields keep one
 * cache of customers shared by the whole app, cleared by ResetCache and expired by CheckCache
 * after four hours. The Display helpers hide extra values whose label is empty, and
 * MatchesSearchTerm drives text search over most fields.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.Runtime.CompilerServices;
using Shared.Legacy.Interfaces;
using SQLite;
using Newtonsoft.Json;

namespace Shared.Legacy.Objects
{
    public class Customer : INotifyPropertyChanged
	{
        /// <summary>
        /// Shared by every instance; it starts at DateTime.MinValue, so a CheckCache before this is
        /// set always clears the cache.
        /// </summary>
        public static DateTime CachedAt = new DateTime();
        public static CustomerSet CachedSet = null;
        public static List<Customer> Cached = new List<Customer>();

        public static void ResetCache()
        {
            CachedSet = null;
            Cached.Clear();
            CachedAt = new DateTime();
        }

        public static void CheckCache()
        {
            // Compares local time: cached at 09:00 and checked at 12:59 gives about 3.98 hours and
            // keeps the cache, while at 13:00 it reaches 4.0 and resets.
            if(DateTime.Now.Subtract(CachedAt).TotalHours >= 4)
            {
                ResetCache();
            }
        }
                
        public Customer() { }
		public Customer(Dictionary<string, object> row)
        {
            // The int from Convert widens to the long key; a missing id becomes -1.
            ID = Convert.ToInt32(row, "id");
            Number = Convert.ToString(row, "number");
            Name = Convert.ToString(row, "name");
            Address = Convert.ToString(row, "address");
            City = Convert.ToString(row, "city");
            State = Convert.ToString(row, "state");
            Zip = Convert.ToString(row, "zip");
            Phone = Convert.ToString(row, "phone");
            Rep = Convert.ToString(row, "repnumber");

            // A missing or unparsable flag reads as false; the [Ignore] on the property keeps it
            // out of the SQLite table.
            HasChildren = Convert.ToBool(row, "haschildren");

            Extra1Label = Convert.ToString(row, "extra1label");
            Extra1 = Convert.ToString(row, "extra1");
            Extra2Label = Convert.ToString(row, "extra2label");
            Extra2 = Convert.ToString(row, "extra2");
            Extra3Label = Convert.ToString(row, "extra3label");
            Extra3 = Convert.ToString(row, "extra3");
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [PrimaryKey, AutoIncrement]
        public long ID { get; set; }

        public string EntryType { get; set; }
        public long EntryId { get; set; }

        public string Number { get; set; }

        public string Name { get; set; }

        public string Address { get; set; }

        public string City { get; set; }

        public string State { get; set; }

        public string Zip { get; set; }

        public string Phone { get; set; }

        public string Rep { get; set; }

        [Ignore]
        public bool HasChildren { get; set; }

        public string Extra1Label { get; set; }

        public string Extra1 { get; set; }

        [JsonIgnore]
        public string Extra1Display
        {
            get
            {
                // A value shows only when its label is set, e.g. an empty label with Extra1 Gold
                // displays an empty string.
                if (string.IsNullOrEmpty(Extra1Label))
                {
                    return "";
                }

                return Extra1;
            }
        }

        public string Extra2Label { get; set; }

        public string Extra2 { get; set; }

        [JsonIgnore]
        public string Extra2Display
        {
            get
            {
                if (string.IsNullOrEmpty(Extra2Label))
                {
                    return "";
                }

                return Extra2;
            }
        }

        public string Extra3Label { get; set; }

        public string Extra3 { get; set; }

        [JsonIgnore]
        public string Extra3Display
        {
            get
            {
                if (string.IsNullOrEmpty(Extra3Label))
                {
                    return "";
                }

                return Extra3;
            }
        }

        [Ignore, JsonIgnore]
        public string Location
        {
            get
            {
                // Example: City Springfield, State IL, Zip 62701 gives Springfield, IL 62701; with
                // all three empty it still returns the comma and spaces.
                return City + ", " + State + " " + Zip;
            }
        }

        [Ignore, JsonIgnore]
        public IEntryType Entry { get; set; }

        /// <summary>
        /// Case-insensitive substring match of the search text against ten fields, returning on the
        /// first hit; Rep and the extra labels are not searched, and every searched field and the
        /// search text must be non-null, which the row constructor meets by filling empty strings.
        /// </summary>
        public bool MatchesSearchTerm(string search)
        {
            if (Number.ToLower().Contains(search.ToLower())) { return true; }
            if (Name.ToLower().Contains(search.ToLower())) { return true; }
            if (Address.ToLower().Contains(search.ToLower())) { return true; }
            if (City.ToLower().Contains(search.ToLower())) { return true; }
            if (State.ToLower().Contains(search.ToLower())) { return true; }
            if (Zip.ToLower().Contains(search.ToLower())) { return true; }
            if (Phone.ToLower().Contains(search.ToLower())) { return true; }
            if (Extra1.ToLower().Contains(search.ToLower())) { return true; }
            if (Extra2.ToLower().Contains(search.ToLower())) { return true; }
            if (Extra3.ToLower().Contains(search.ToLower())) { return true; }

            return false;
        }

        private bool selected = false;
        [Ignore, JsonIgnore]
        public bool Selected
        {
            get { return selected; }
            set
            {
                // Notifies only on a real change, naming Selected explicitly.
                if (selected != value)
                {
                    selected = value;
                    if (PropertyChanged != null) { PropertyChanged(this, new PropertyChangedEventArgs("Selected")); }
                }
            }
        }

        /// <summary>
        /// A null property name tells listeners, by the INotifyPropertyChanged convention, that all
        /// properties may have changed.
        /// </summary>
        public void NotifyPropertyChanged()
        {
            if (PropertyChanged != null) { PropertyChanged(this, new PropertyChangedEventArgs(null)); }
        }
    }
}
