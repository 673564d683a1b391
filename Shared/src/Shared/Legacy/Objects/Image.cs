/*
 * Records one image file name for an item detail, stored in SQLite and linked through
 * ItemDetailId.
 */
using SQLite;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Shared.Legacy.Objects
{
    public class Image
    {
        public Image() { }

        public Image(System.Collections.Generic.Dictionary<string, object> row)
        {
            FileName = Convert.ToString(row, "filename");
        }

        [PrimaryKey, AutoIncrement]
        public long ID { get; set; }

        public long ItemDetailId { get; set; }
        public string FileName { get; set; }

        /// <summary>
        /// Back-reference kept out of both the table and the JSON.
        /// </summary>
        [Ignore, JsonIgnore]
        public ItemDetail ItemDetail { get; set; }
    }
}
