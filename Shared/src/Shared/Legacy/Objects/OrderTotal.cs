using Newtonsoft.Json;
using Shared.Legacy.Interfaces;
using SQLite;

namespace Shared.Legacy.Objects
{
    /// <summary>
    /// One configured total line of an entry.
    /// </summary>
    public class OrderTotal
    {
        public OrderTotal() { }

        [PrimaryKey, AutoIncrement]
        public long ID { get; set; }

        public string EntryType { get; set; }
        public long EntryId { get; set; }

        public string Section { get; set; }
        public int Sequence { get; set; }
        public string Label { get; set; }
        /// <summary>
        /// A template such as "{items}" or "{cost}", filled in by Total.
        /// </summary>
        public string Value { get; set; }
        public bool HideIfNoSRP { get; set; }

        /// <summary>
        /// Neither stored nor serialized; the database sets it again on load.
        /// </summary>
        [Ignore, JsonIgnore]
        public IEntryType Entry { get; set; }
    }
}
