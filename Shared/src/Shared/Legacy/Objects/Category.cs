/*
 * Holds one category row read from a key/value dictionary and exposes its selection state and
 * display values for binding. The row constructor fills the fields through the Convert helper in
 * this namespace. Selection changes go out through a custom event, while BackColor and
 * SelectableColumnWidth derive view values from Color and IsSelectable.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace Shared.Legacy.Objects
{
    public class Category
	{
		public Category() { }
        public Category(Dictionary<string, object> row)
        {
            // Convert resolves to Shared.Legacy.Objects.Convert, since a type in the enclosing
            // namespace wins over the using System directive; a missing key yields an empty
            // string, so Description is never null before the Replace calls.
            ID = Convert.ToString(row, "id");
            Description = Convert.ToString(row, "description");
            // Turns literal backslash sequences into real control characters, e.g. text holding a
            // backslash followed by n becomes a line break.
            Description = Description.Replace("\\r", "\r").Replace("\\n", "\n").Replace("\\t", "\t");
            Color = Convert.ToString(row, "color");
            IsDeletable = Convert.ToBool(row, "isdeletable");
            IsSelectable = Convert.ToBool(row, "isselectable");
        }

        public string ID { get; set; }
        public string Description { get; set; }
        public string Color { get; set; }
        public bool IsDeletable { get; set; }
        public bool IsSelectable { get; set; }

        private bool selected = false;
        [JsonIgnore]
        public bool Selected
        {
            get { return selected; }
            set
            {
                // The event fires only on an actual change, so setting the same value twice
                // notifies once.
                if (selected != value)
                {
                    selected = value;
                    if (OnCategorySelectionChanged != null)
                    {
                        OnCategorySelectionChanged(this, selected);
                    }
                }
            }
        }

        public delegate void OnCategorySelectionChangedHandler(Category category, bool isSelected);
        public event OnCategorySelectionChangedHandler OnCategorySelectionChanged;

        [JsonIgnore]
        public int SelectableColumnWidth
        {
            get
            {
                if (IsSelectable) { return 50; }
                return 0;
            }
        }

        /// <summary>
        /// Json.NET calls ShouldSerialize methods named after a property; returning false keeps
        /// Description out of serialized JSON.
        /// </summary>
        public bool ShouldSerializeDescription()
        {
            return false;
        }

        public Xamarin.Forms.Color BackColor
        {
            get
            {
                // Null or empty Color gives a fully transparent color (alpha 0) instead of
                // parsing.
                if (Color != null && Color != "")
                {
                    return (Xamarin.Forms.Color)new ColorTypeConverter().ConvertFromInvariantString(Color);
                }
                return new Xamarin.Forms.Color(0.0, 0.0, 0.0, 0.0);
            }
        }
    }
}
