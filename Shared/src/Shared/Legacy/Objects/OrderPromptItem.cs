/*
 * Stores one choice of a prompt in SQLite, linked to its prompt by OrderPromptId, and serializes
 * it to JSON without that link.
 */
using Newtonsoft.Json;
using SQLite;

namespace Shared.Legacy.Objects
{
    /// <summary>
    /// One choice of an OrderPrompt.
    /// </summary>
    public class OrderPromptItem
    {
        public OrderPromptItem() { }

        /// <summary>
        /// SQLite assigns the ID on insert.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public long ID { get; set; }

        [JsonIgnore]
        public long OrderPromptId { get; set; }

        public string ParentKey { get; set; }
        public string Abbrev { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// Kept only in memory: neither a column nor JSON.
        /// </summary>
        [Ignore, JsonIgnore]
        public OrderPrompt OrderPrompt { get; set; }
    }
}
