using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Shared.Legacy.Interfaces;
using SQLite;

namespace Shared.Legacy.Objects
{
    /// <summary>
    /// An order instruction (prompt) and the answer given to it. A prompt with Items is answered
    /// by choosing one of them.
    /// </summary>
    public class OrderPrompt
    {
        public OrderPrompt() { }

        [PrimaryKey, AutoIncrement]
        public long ID { get; set; }

        public string EntryType { get; set; }
        public long EntryId { get; set; }

        public string Key { get; set; }
        public string Type { get; set; }
        public string Description { get; set; }
        public bool Required { get; set; }
        public bool Alert { get; set; }
        public bool ShowOnStart { get; set; }
        public bool CanShowOnHeader { get; set; }
        public string Parameter { get; set; }
        public string Value { get; set; }

        /// <summary>
        /// The description of the chosen item when Value is one of the items' Abbrev, else Value.
        /// </summary>
        [Ignore, JsonIgnore]
        public string DisplayValue
        {
            get
            {
                OrderPromptItem item = Items.FirstOrDefault(x => x.Abbrev == Value);
                if (item != null)
                {
                    return item.Description;
                }
                return Value;
            }
        }

        /// <summary>
        /// Stored in their own table, linked by OrderPromptId.
        /// </summary>
        [Ignore]
        public List<OrderPromptItem> Items { get; set; } = new List<OrderPromptItem>();

        [Ignore, JsonIgnore]
        public IEntryType Entry { get; set; }
    }
}
