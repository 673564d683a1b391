/*
 * Stores a favorite flag for a customer and item pair, with created, modified and synced times, in
 * SQLite. RequiresSync compares the times to decide whether the row still needs syncing.
 */
using System;
using Newtonsoft.Json;
using SQLite;

namespace Shared.Legacy.Objects
{
    public class Favorite
    {
        public Favorite() { }

        [PrimaryKey, AutoIncrement]
        public long ID { get; set; }

        /// <summary>
        /// Both columns share the index name SearchId, so sqlite-net builds one index over Customer
        /// and Item.
        /// </summary>
        [Indexed(Name = "SearchId")]
        public string Customer { get; set; }

        [Indexed(Name = "SearchId")]
        public string Item { get; set; }

        public bool IsFavorite { get; set; }

        public bool Deleted { get; set; }

        public DateTime Created { get; set; }
        public DateTime Modified { get; set; }
        public DateTime Synced { get; set; }

        [Ignore, JsonIgnore]
        public bool RequiresSync
        {
            get
            {
                // Equal times count as needing sync, so a row with both times at their default is
                // pending.
                if (Modified.CompareTo(Synced) >= 0) { return true; }
                return false;
            }
        }
    }
}
