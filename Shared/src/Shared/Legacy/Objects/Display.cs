/*
 * Pairs a field label with a value and a color for one display line of an item detail, storable in
 * SQLite. RuntimeValue resolves placeholder values such as {cost} from the linked ItemDetail's
 * Item each time they are read, and it caches plain values. NotifyPropertyChanged tells bindings
 * to read RuntimeValue again, and ForegroundColor parses Color for the view.
 */
using SQLite;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;

namespace Shared.Legacy.Objects
{
    public class Display : INotifyPropertyChanged
    {
        public Display() { }

        public Display(string field, string value, string color)
        {
            Field = field;
            Value = value;
            Color = color;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [PrimaryKey, AutoIncrement]
        public long ID { get; set; }

        public long ItemDetailId { get; set; }

        public string Field { get; set; }

        public string Value { get; set; }

        public string Color { get; set; }

        [Ignore, JsonIgnore]
        public string RuntimeValue
        {
            get
            {
                if (string.IsNullOrEmpty(Value)) { return ""; }

                // Any value with a brace drops the cache, so placeholders are recomputed on every
                // read; values without one are computed once and then reused from runtimeValue.
                if (Value.Contains("{")) { runtimeValue = null; }

                if (runtimeValue == null)
                {
                    // Tokens match case-insensitively, e.g. {COST}; an unknown token falls to
                    // default and is shown exactly as written.
                    switch (Value.ToLower())
                    {
                        case "{cost}":
                            if (ItemDetail != null && ItemDetail.Item != null)
                            {
                                Item i = ItemDetail.Item;
                                // F2 gives two decimals, e.g. 12.5 becomes 12.50; with no
                                // ItemDetail or Item, runtimeValue stays null and the getter
                                // returns null.
                                runtimeValue = i.Cost.ToString("F2");
                            }
                            break;
                        case "{srp}":
                            if (ItemDetail != null && ItemDetail.Item != null)
                            {
                                Item i = ItemDetail.Item;
                                runtimeValue = i.SRP.ToString("F2");
                            }
                            break;
                        case "{margin}":
                            if (ItemDetail != null && ItemDetail.Item != null)
                            {
                                Item i = ItemDetail.Item;
                                runtimeValue = i.Margin.ToString("F2");
                            }
                            break;
                        default:
                            runtimeValue = Value;
                            break;
                    }
                }

                return runtimeValue;
            }
        }

        [Ignore, JsonIgnore]
        public Xamarin.Forms.Color ForegroundColor
        {
            get
            {
                if (!string.IsNullOrEmpty(Color))
                {
                    return (Xamarin.Forms.Color)new Xamarin.Forms.ColorTypeConverter().ConvertFromInvariantString(Color);
                }

                // An empty Color falls back to black, whereas Category and Group fall back to
                // transparent.
                return Xamarin.Forms.Color.Black;
            }
        }

        [Ignore, JsonIgnore]
        public ItemDetail ItemDetail { get; set; }

        /// <summary>
        /// Backing cache for RuntimeValue, where null means not yet computed.
        /// </summary>
        private string runtimeValue;

        public void NotifyPropertyChanged()
        {
            if (PropertyChanged != null) { PropertyChanged(this, new PropertyChangedEventArgs("RuntimeValue")); }
        }
    }
}
