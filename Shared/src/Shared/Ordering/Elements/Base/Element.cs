using System;
using Newtonsoft.Json;
using Shared.Data.Interfaces;
using Shared.Data.Objects;
using SQLite;

namespace Shared.Ordering.Elements.Base
{
    /// <summary>
    /// A stored line of a header, linked to it by ParentID.
    /// </summary>
    public abstract class Element : DatabaseEntity
    {
        /// <summary>
        /// Null until the line is first saved.
        /// </summary>
        [PrimaryKey]
        public long? ID { get; set; }
        public long ParentID { get; set; }

        /// <summary>
        /// The id a line brought from elsewhere keeps; its first save stores it under this id.
        /// </summary>
        [Ignore, JsonIgnore]
        public long OverrideID { get; set; }

        public DateTime Created { get; set; }
        public DateTime Modified { get; set; }
        public DateTime Synced { get; set; }
        public bool Deleted { get; set; }

        [Ignore, JsonIgnore]
        public virtual bool Locked => false;

        /// <summary>
        /// A new line is stored under its override id when it has one; otherwise the database
        /// issues the next id, above every stored one.
        /// </summary>
        protected void store<T>(IRepository<T> table) where T : Element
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
    }
}
