/*
 * Wraps a customer for a list cell, exposing its text fields and a Selected flag that
 * ItemTappedCommand flips.
 */
using System.ComponentModel;
using Shared.Commands;
using Shared.Ordering.Auxiliary;

namespace Shared.ViewCellModels.Offline
{
    /// <summary>
    /// A customer offered for the offline data; a tap selects or unselects it.
    /// </summary>
    public class OfflineCustomerViewCellModel : INotifyPropertyChanged
    {
        private Customer customer;
        private bool selected;

        public event PropertyChangedEventHandler PropertyChanged;

        public string Number => customer.Number;
        public string Name => customer.Name;
        public string Address => customer.Address;
        /// <summary>
        /// Empty parts leave stray separators at the ends, which Trim removes: City "", State "OH",
        /// Zip "44101" gives ", OH 44101" and then "OH 44101".
        /// </summary>
        public string Location => (customer.City + ", " + customer.State + " " + customer.Zip).Trim(' ', ',');

        /// <summary>
        /// The cell always uses the basic layout, never the HTML one.
        /// </summary>
        public bool ShowBasicDisplay => true;
        public bool ShowHtmlDisplay => false;

        public bool Selected
        {
            get { return selected; }
            set
            {
                selected = value;
                // Both names are raised on every set, even an unchanged value, because Unselected
                // is derived from Selected.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Selected"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Unselected"));
            }
        }

        public bool Unselected => !Selected;

        public TapCommand ItemTappedCommand { get; private set; }

        public OfflineCustomerViewCellModel(Customer customer)
        {
            this.customer = customer;
            ItemTappedCommand = new TapCommand(() => Selected = !Selected);
        }
    }
}
