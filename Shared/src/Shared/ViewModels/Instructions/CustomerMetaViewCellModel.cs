/*
 * Wraps a customer as a selectable tile in the customer prompt. Its background colour comes from
 * the customer set's default or active colour, depending on whether the tile is selected. The tile
 * shows the customer's details as HTML, and GroupOrderText gives the letter the tile is grouped
 * under.
 */
using System.ComponentModel;
using System.Net;
using Shared.Legacy.Objects;
using Shared.Resources;
using Xamarin.Forms;
using Customer = Shared.Ordering.Auxiliary.Customer;

namespace Shared.ViewModels.Instructions
{
    /// <summary>
    /// A customer as a tile of the customer prompt, in the colours of its customer set: the active
    /// colour while chosen. Tiles are grouped by the first letter of the name.
    /// </summary>
    public class CustomerMetaViewCellModel : INotifyPropertyChanged
    {
        private CustomerSet customerSet;
        private bool selected;

        public event PropertyChangedEventHandler PropertyChanged;

        public CustomerMetaViewCellModel(Customer customer, CustomerSet customerSet, bool selected)
        {
            Customer = customer;
            this.customerSet = customerSet;
            this.selected = selected;
        }

        public Customer Customer { get; }

        public bool Selected
        {
            get
            {
                return selected;
            }
            set
            {
                selected = value;
                // Only Backcolor is announced, because it is the bound value that depends on the
                // selection. Nothing announces a change to Selected itself.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Backcolor"));
            }
        }

        public Color Backcolor
        {
            get
            {
                // If the chosen set colour is null, an empty string is passed to FromHex, so a
                // missing colour never reaches it as null.
                return Color.FromHex((selected ? customerSet.ActiveBackcolor : customerSet.DefaultBackcolor) ?? "");
            }
        }

        public Color IconColor
        {
            get
            {
                return ResourceContainer.Get<Color>("colorBackgroundDark");
            }
        }

        public string HtmlTileDisplay
        {
            get
            {
                // Each field is HTML-encoded before it is wrapped in the bold and line-break tags,
                // so a name containing "<" or "&" shows as text and does not change the markup.
                return "<b>" + WebUtility.HtmlEncode(Customer.Name) + "</b><br/>" + WebUtility.HtmlEncode(Customer.Number) + "<br/>"
                    + WebUtility.HtmlEncode(Customer.Address) + "<br/>" + WebUtility.HtmlEncode(Customer.City + " " + Customer.State + " " + Customer.Zip);
            }
        }

        public double HtmlFontSize
        {
            get
            {
                return 12;
            }
        }

        public string GroupOrderText
        {
            get
            {
                // The group key is the first letter of the name in upper case: "anna" gives "A".
                // An empty or null name goes under "#".
                return string.IsNullOrEmpty(Customer.Name) ? "#" : Customer.Name.Substring(0, 1).ToUpper();
            }
        }
    }
}
