using System;
using Shared.Data;
using Shared.Data.Objects;
using SQLite;

namespace Shared.Ordering.Favorites
{
    /// <summary>
    /// An item a customer was marked (or unmarked) as favourite for on this device, sent to the
    /// server as it is while it has changed since it was synced.
    /// </summary>
    public class Favorite : DatabaseEntity
    {
        [PrimaryKey, AutoIncrement]
        public long ID { get; set; }
        public string Customer { get; set; }
        public string Item { get; set; }
        public bool IsFavorite { get; set; }
        public DateTime Modified { get; set; }
        public DateTime Synced { get; set; }

        public void Save()
        {
            Modified = DateTime.Now;
            if (ID == 0)
                Database.Instance.Table<Favorite>().Insert(this);
            else
                Database.Instance.Table<Favorite>().Update(this);
        }
    }
}
