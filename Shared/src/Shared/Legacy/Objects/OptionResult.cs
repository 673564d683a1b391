using Newtonsoft.Json;
using SQLite;

namespace Shared.Legacy.Objects
{
    /// <summary>
    /// The value an item line holds for one option, matched to it by Key.
    /// </summary>
    public class OptionResult
    {
        public OptionResult() { }

        public OptionResult(Option option)
        {
            Key = option.Key;
        }

        [PrimaryKey, AutoIncrement]
        public long ID { get; set; }

        [JsonIgnore]
        public long ItemId { get; set; }

        public string Key { get; set; }
        public string Value { get; set; }

        [Ignore, JsonIgnore]
        public Item Item { get; set; }
    }
}
