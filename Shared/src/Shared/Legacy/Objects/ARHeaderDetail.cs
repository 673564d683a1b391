/*
 * Holds one field and value pair, built either empty or from a row dictionary, with the project's
 * Convert.ToString helper reading the "field" and "value" keys.
 */
using System;
using System.Collections.Generic;

namespace Shared.Legacy.Objects
{
    public class ARHeaderDetail
    {
        public ARHeaderDetail()
        {

        }

        public ARHeaderDetail(Dictionary<string, object> row)
        {
            this.Field = Convert.ToString(row, "field");
            this.Value = Convert.ToString(row, "value");
        }

        public string Field { get; set; }

        public string Value { get; set; }
    }
}
