using System.Collections.Generic;
using Newtonsoft.Json;
using Shared.Data;
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Elements;
using Shared.Serializers;
using SQLite;

namespace Shared.Ordering.Headers
{
    /// <summary>
    /// An order: a header with its instructions, total lines, startups and shortcuts, and its lines.
    /// </summary>
    public class Order : Base.Header
    {
        public bool Locked { get; set; }

        [Ignore]
        public List<Instruction> Instructions { get; set; } = new List<Instruction>();
        [Ignore]
        public List<Total> Totals { get; set; } = new List<Total>();
        [Ignore]
        public List<Startup> Startups { get; set; } = new List<Startup>();
        [Ignore]
        public List<Shortcut> Shortcuts { get; set; } = new List<Shortcut>();

        [JsonIgnore]
        public string InstructionBlob { get => JSON.Serialize(Instructions); set => Instructions = read<Instruction>(value); }
        [JsonIgnore]
        public string TotalBlob { get => JSON.Serialize(Totals); set => Totals = read<Total>(value); }
        [JsonIgnore]
        public string StartupBlob { get => JSON.Serialize(Startups); set => Startups = read<Startup>(value); }
        [JsonIgnore]
        public string ShortcutBlob { get => JSON.Serialize(Shortcuts); set => Shortcuts = read<Shortcut>(value); }

        /// <summary>
        /// The lines of this order in memory; each line is stored on its own.
        /// </summary>
        [Ignore, JsonIgnore]
        public List<Item> Items { get; } = new List<Item>();

        protected override void store() => store(Database.Instance.Table<Order>());

        public void Add(Item item)
        {
            item.Order = this;
            Items.Add(item);
        }
    }
}
