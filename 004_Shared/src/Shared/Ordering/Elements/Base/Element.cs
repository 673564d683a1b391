using System;
using Newtonsoft.Json;
using Shared.Data.Objects;
using SQLite;

namespace Shared.Ordering.Elements.Base
{
    /// <summary>
    /// A stored line of a header, linked to it by ParentID.
    /// </summary>
    public abstract class Element : DatabaseEntity
    {
        [PrimaryKey]
        public long ID { get; set; }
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
        /// Pass false to save without applying the modified date-time.
        /// </summary>
        public void Save(bool applyModifiedDateTime = true)
        {
            if (applyModifiedDateTime)
                Modified = DateTime.Now;
            // PERSIST
        }
    }
}
