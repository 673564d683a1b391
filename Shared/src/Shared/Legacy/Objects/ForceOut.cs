/*
 * Holds one dated quantity row linked to an item detail by ItemDetailId and stored in SQLite.
 */
using SQLite;
using System;
using Newtonsoft.Json;

namespace Shared.Legacy.Objects
{
    public class ForceOut
    {
        public ForceOut() { }

        public ForceOut(System.Collections.Generic.Dictionary<string, object> row)
        {
            Date = Convert.ToString(row, "date");
            // Qty is -1 when the key is absent and 0 when the value does not parse.
            Qty = Convert.ToInt32(row, "qty");
        }

        [PrimaryKey, AutoIncrement]
        public long ID { get; set; }

        public long ItemDetailId { get; set; }
        public string Date { get; set; }

        public int Qty { get; set; }

        /// <summary>
        /// Navigation only; it is neither stored nor serialized, so it stays null after loading
        /// until assigned.
        /// </summary>
        [Ignore, JsonIgnore]
        public ItemDetail ItemDetail { get; set; }
    }
}
