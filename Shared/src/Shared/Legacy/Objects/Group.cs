/*
 * Holds a group row with a description, a color and a child flag, and turns Color into a view
 * color.
 */
using System;
using System.Collections.Generic;
using SQLite;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.Legacy.Objects
{
    public class Group
	{
		public Group() { }
		public Group(Dictionary<string, object> row)
		{
			// The indexer throws KeyNotFoundException when id, description or color is missing,
			// unlike the Convert dictionary overloads; a null value gives an empty string.
			ID = Convert.ToInt32(row["id"]);
			Description = row["description"]?.ToString() ?? "";
            Color = row["color"]?.ToString() ?? "";
            HasChildren = Convert.ToBool(row, "haschildren");
        }

		public int ID { get; set; }
		public string Description { get; set; }
        public string Color { get; set; }
        [Ignore]
        public bool HasChildren { get; set; }

        public Xamarin.Forms.Color BackColor
        {
            get
            {
                if (Color != null && Color != "")
                {
                    return (Xamarin.Forms.Color)new ColorTypeConverter().ConvertFromInvariantString(Color);
                }
                // A null or empty Color yields transparent black.
                return new Xamarin.Forms.Color(0, 0, 0, 0);
            }
        }
    }
}
