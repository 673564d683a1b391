/*
 * Holds a category set row with a numeric id and a description.
 */
using System;
using System.Collections.Generic;

namespace Shared.Legacy.Objects
{
    public class CategorySet
	{
		public CategorySet() { }
		public CategorySet(Dictionary<string, object> row)
		{
			// A missing id gives -1, a non-numeric one 0.
			ID = Convert.ToInt32(row, "id");
			Description = Convert.ToString(row, "description");

		}

		public int ID { get; set; }
		public string Description { get; set; }
    }
}
