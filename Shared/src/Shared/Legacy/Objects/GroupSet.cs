/*
 * Holds a group set row with a description and a list display flag.
 */
using System;
using System.Collections.Generic;
using SQLite;

namespace Shared.Legacy.Objects
{
    public class GroupSet
	{
		public GroupSet() { }
        public GroupSet(Dictionary<string, object> row)
        {
            // The id key is optional and leaves ID at 0 when absent; description goes through the
            // indexer and must be present.
            if (row.ContainsKey("id"))
            {
                ID = Convert.ToInt32(row["id"]);
            }
            Description = row["description"]?.ToString() ?? "";
            AlwaysShowList = Convert.ToBool(row, "alwaysshowlist");
        }

        public int ID { get; set; }
		public string Description { get; set; }
        public bool AlwaysShowList { get; set; }
    }
}
