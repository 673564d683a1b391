/*
 * Represents a complementary item listed for an item detail, stored in SQLite under its own key
 * and linked to its parent by ItemDetailId. The row constructor fills the text fields from a
 * dictionary. IsOnOrder walks the ItemDetail back-reference to the parent item's order.
 */
using SQLite;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using System.Linq;
using System.Collections.Generic;

namespace Shared.Legacy.Objects
{
    public class Complement : INotifyPropertyChanged
    {
        public Complement() { }

        public Complement(Dictionary<string, object> row)
        {
            ItemNumber = Convert.ToString(row, "item");
            Description = Convert.ToString(row, "description");
            Thumbnail = Convert.ToString(row, "thumbnail");

            // Cost stays a string as read, with no numeric parsing.
            Cost = Convert.ToString(row, "cost");
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [PrimaryKey, AutoIncrement]
        public long ID { get; set; }

        public long ItemDetailId { get; set; }
        public string ItemNumber { get; set; }

        public string Description { get; set; }

        public string Cost { get; set; }

        public string Thumbnail { get; set; }

        public bool ThumbnailExists
        {
            get
            {
                // Checks only that a thumbnail name is set, not that a file exists.
                if (string.IsNullOrEmpty(Thumbnail))
                {
                    return false;
                }

                return true;
            }
        }

        [Ignore, JsonIgnore]
        public bool IsOnOrder
        {
            get
            {
                // Without a back-reference the complement counts as not on order; otherwise it is
                // on order when any order line has the same ItemNumber.
                if(ItemDetail == null) { return false; }
                if (ItemDetail.Item.Order.Items.Any(x => x.ItemNumber == ItemNumber)) { return true; }
                return false;
            }
        }

        [Ignore, JsonIgnore]
        public ItemDetail ItemDetail { get; set; }

        /// <summary>
        /// CallerMemberName fills in the calling member's name when no argument is given.
        /// </summary>
        public void NotifyPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (PropertyChanged != null) { PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }
        }
    }
}
