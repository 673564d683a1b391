/*
 * Holds one component line of an item detail with an item number, a description and three free
 * values. It is stored in SQLite and tied to its parent by ItemDetailId.
 */
using SQLite;
using System;
using Newtonsoft.Json;

namespace Shared.Legacy.Objects
{
    public class Component
    {
        public Component() { }

        public Component(System.Collections.Generic.Dictionary<string, object> row)
        {
            ItemNumber = Convert.ToString(row, "item");
            Description = Convert.ToString(row, "description");
            // Each value is kept as a string, and a missing key gives an empty string.
            Value1 = Convert.ToString(row, "value1");
            Value2 = Convert.ToString(row, "value2");
            Value3 = Convert.ToString(row, "value3");
        }

        [PrimaryKey, AutoIncrement]
        public long ID { get; set; }

        public long ItemDetailId { get; set; }
        public string ItemNumber { get; set; }

        public string Description { get; set; }

        public string Value1 { get; set; }

        public string Value2 { get; set; }

        public string Value3 { get; set; }

        /// <summary>
        /// Back-reference to the parent, skipped by both SQLite and Json.NET.
        /// </summary>
        [Ignore, JsonIgnore]
        public ItemDetail ItemDetail { get; set; }
    }
}
