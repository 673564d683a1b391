using Newtonsoft.Json;
using Shared.Legacy.Interfaces;
using SQLite;

namespace Shared.Legacy.Objects
{
    public class OrderType
    {
        public OrderType() { }

        [PrimaryKey, AutoIncrement]
        public long ID { get; set; }

        public string EntryType { get; set; }
        public long EntryId { get; set; }

        public string Key { get; set; }
        public string Value { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// Neither stored nor serialized; the database sets it again on load.
        /// </summary>
        [Ignore, JsonIgnore]
        public IEntryType Entry { get; set; }
    }
}
