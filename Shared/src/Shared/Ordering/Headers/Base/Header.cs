using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Shared.Data.Interfaces;
using Shared.Data.Objects;
using Shared.Ordering.Auxiliary;
using Shared.Serializers;
using SQLite;

namespace Shared.Ordering.Headers.Base
{
    /// <summary>
    /// A stored header (an order or an AR document) with the customers, types and parameters it was
    /// created with. The lists persist as JSON in the *Blob columns.
    /// </summary>
    public abstract class Header : DatabaseEntity
    {
        #region Public Properties

        /// <summary>
        /// Null until the header is first saved.
        /// </summary>
        [PrimaryKey]
        public long? ID { get; set; }

        /// <summary>
        /// The id a header brought from elsewhere keeps; its first save stores it under this id.
        /// </summary>
        [Ignore, JsonIgnore]
        public long OverrideID { get; set; }

        /// <summary>
        /// A key brought from elsewhere; it replaces the generated one.
        /// </summary>
        public string OverrideKey { get; set; }

        public string ConfirmationNumber { get; set; } = "";
        public DateTime Created { get; set; }
        public DateTime Modified { get; set; }
        public DateTime Synced { get; set; }
        public DateTime SentOn { get; set; }
        public bool Deleted { get; set; }

        [Ignore]
        public List<Customer> Customers { get; set; } = new List<Customer>();
        [Ignore]
        public List<Auxiliary.Type> Types { get; set; } = new List<Auxiliary.Type>();
        [Ignore]
        public List<Parameter> Parameters { get; set; } = new List<Parameter>();

        [JsonIgnore]
        public string CustomerBlob { get => JSON.Serialize(Customers); set => Customers = read<Customer>(value); }
        [JsonIgnore]
        public string TypeBlob { get => JSON.Serialize(Types); set => Types = read<Auxiliary.Type>(value); }
        [JsonIgnore]
        public string ParameterBlob { get => JSON.Serialize(Parameters); set => Parameters = read<Parameter>(value); }

        /// <summary>
        /// Identifies the header to the server: the override key, else its id and creation time.
        /// </summary>
        [Ignore]
        public string Key => string.IsNullOrEmpty(OverrideKey) ? ID + "_" + Created.ToString("yyyyMMddHHmmssfff") : OverrideKey;

        #endregion Public Properties

        /// <summary>
        /// Pass false to save without applying the modified date-time.
        /// </summary>
        public void Save(bool applyModifiedDateTime = true)
        {
            if (applyModifiedDateTime)
                Modified = DateTime.Now;
            store();
        }

        protected abstract void store();

        /// <summary>
        /// A new header is stored under its override id when it has one; otherwise the database
        /// issues the next id, above every stored one.
        /// </summary>
        protected void store<T>(IRepository<T> table) where T : Header
        {
            if (ID != null)
            {
                table.Update((T)this);
                return;
            }
            if (OverrideID > 0)
                ID = OverrideID;
            ID = table.Insert((T)this);
        }

        protected static List<T> read<T>(string blob) => (string.IsNullOrEmpty(blob) ? null : JSON.Deserialize<List<T>>(blob)) ?? new List<T>();
    }
}
