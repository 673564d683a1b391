using Newtonsoft.Json;
using Shared.Legacy.Interfaces;
using SQLite;

namespace Shared.Legacy.Objects
{
    public class OrderShortcut
    {
        public OrderShortcut() { }

        [PrimaryKey, AutoIncrement]
        public long ID { get; set; }

        public string EntryType { get; set; }
        public long EntryId { get; set; }

        public string ShortcutId { get; set; }
        public string Label { get; set; }
        public string Action { get; set; }
        /// <summary>
        /// Passed on as text, not parsed here.
        /// </summary>
        public string Parameters { get; set; }

        /// <summary>
        /// Neither stored nor serialized; the database sets it again on load.
        /// </summary>
        [Ignore, JsonIgnore]
        public IEntryType Entry { get; set; }
    }
}
