using SQLite;

namespace Shared.Legacy.Objects
{
    /// <summary>
    /// An alert raised on an entry. The database keeps a table for them but stores none.
    /// </summary>
    public class OrderAlert
    {
        public OrderAlert() { }

        [PrimaryKey, AutoIncrement]
        public long ID { get; set; }
    }
}
