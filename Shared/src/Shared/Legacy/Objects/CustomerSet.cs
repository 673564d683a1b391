/*
 * Holds the settings of a customer set: its id, whether several customers may be chosen, whether
 * the list always shows, and two background colors.
 */
using System;
using System.Collections.Generic;

namespace Shared.Legacy.Objects
{
    public class CustomerSet

    {
        public CustomerSet() { }

        public CustomerSet(Dictionary<string, object> row)
        {
            ID = Convert.ToInt32(row, "id");
            // Flags accept 1 or true in any case; anything else, or a missing key, gives false.
            AllowMultiple = Convert.ToBool(row, "allowmultiple");
            Description = Convert.ToString(row, "description");
            AlwaysShowList = Convert.ToBool(row, "alwaysshowlist");
            // Colors stay unparsed strings here.
            DefaultBackcolor = Convert.ToString(row, "defaultbackcolor");
            ActiveBackcolor = Convert.ToString(row, "activebackcolor");
        }

        public int ID { get; set; }
        public bool AllowMultiple { get; set; }
        public string Description { get; set; }
        public bool AlwaysShowList { get; set; }
        public string DefaultBackcolor { get; set; }
        public string ActiveBackcolor { get; set; }
    }
}
