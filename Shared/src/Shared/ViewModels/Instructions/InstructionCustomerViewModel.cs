using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IxvoNix.DTO.Responses;
using Shared.Commands;
using Shared.Legacy.Objects;
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Headers.Base;
using Shared.ViewCells.Customers;
using Shared.WebApi;
using ItemTappedEventArgs = Syncfusion.ListView.XForms.ItemTappedEventArgs;
using Xamarin.Forms;
using Customer = Shared.Ordering.Auxiliary.Customer;
using Group = Shared.Ordering.Auxiliary.Group;

namespace Shared.ViewModels.Instructions
{
    /// <summary>
    /// A prompt answered by choosing the header's customers among the user's (one, or several when
    /// the customer set allows it). The chosen ones become the header's customers and their names
    /// the answer. The menu browses the customer groups: a group shows its customers and offers the
    /// groups below it, ALL GROUPS goes back to all customers.
    /// </summary>
    public class InstructionCustomerViewModel : InstructionBaseViewModel
    {
        #region Class Variables

        private CustomerSet customerSet = new CustomerSet();
        private List<Group> groups = new List<Group>();
        private List<Group> offered = new List<Group>();

        #endregion

        #region Public Properties

        public ObservableCollection<CustomerMetaViewCellModel> Customers { get; } = new ObservableCollection<CustomerMetaViewCellModel>();

        public DataTemplate CustomerCellTemplate { get; } = new DataTemplate(typeof(CustomerMetaViewCell));

        public double RowHeight
        {
            get
            {
                return 90;
            }
        }

        public Command<ItemTappedEventArgs> CustomerTappedCommand { get; set; }
        public TapCommand SelectAllCommand { get; set; }
        public TapCommand OkayCommand { get; set; }

        #endregion

        #region Constructor

        public InstructionCustomerViewModel(INavigation navigation, Header header, Instruction instruction, bool keepAliveOnDone)
            : base(navigation, header, instruction, keepAliveOnDone)
        {
            CustomerTappedCommand = new Command<ItemTappedEventArgs>(customerTapped);
            SelectAllCommand = new TapCommand(selectAll);
            OkayCommand = new TapCommand(() => done(string.Join(", ", Customers.Where(x => x.Selected).Select(x => x.Customer.Name))));
            SlideoutCommand = new Command<HamburgerMenuItem>(slideout);

            loadCustomers();
            loadGroups();
        }

        #endregion

        #region Protected Methods

        protected override void store(string value)
        {
            header.Customers = Customers.Where(x => x.Selected).Select(x => x.Customer).ToList();
            base.store(value);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The header's customers start chosen.
        /// </summary>
        private async void loadCustomers()
        {
            CustomerResponseRev response = await new WebApiCustomer(settings).Get(settings.User, groups);
            customerSet = response.CustomerSet ?? customerSet;
            Customers.Clear();
            foreach (Customer customer in response.Customers)
                Customers.Add(new CustomerMetaViewCellModel(customer, customerSet, header.Customers.Any(x => x.Number == customer.Number)));

            if (Customers.Count == 0)
                await DisplayAlert(instruction.Description, response.Message ?? "No customers were found.", "OKAY");
        }

        /// <summary>
        /// The menu offers the groups below the chosen one after HOME.
        /// </summary>
        private async void loadGroups()
        {
            offered = (await new WebApiGroup(settings).Get(settings.User, groups)).Groups;
            while (HamburgerMenuItems.Count > 1)
                HamburgerMenuItems.RemoveAt(1);
            if (groups.Count > 0)
                HamburgerMenuItems.Add(new HamburgerMenuItem("ALL GROUPS"));
            foreach (Group group in offered)
                HamburgerMenuItems.Add(new HamburgerMenuItem(group.Description) { Tag = group.ID.ToString() });
        }

        private async void slideout(HamburgerMenuItem item)
        {
            if (item.Text == "HOME")
            {
                await navigation.PopToRootAsync(false);
                return;
            }
            Group group = offered.FirstOrDefault(x => x.ID.ToString() == item.Tag);
            if (group != null)
                groups.Add(group);
            else
                groups.Clear();
            loadCustomers();
            loadGroups();
        }

        /// <summary>
        /// Without multiple customers, choosing one lets go of the others.
        /// </summary>
        private void customerTapped(ItemTappedEventArgs args)
        {
            CustomerMetaViewCellModel tapped = args.ItemData as CustomerMetaViewCellModel;
            if (tapped == null)
                return;

            if (!customerSet.AllowMultiple)
            {
                foreach (CustomerMetaViewCellModel x in Customers.Where(x => x != tapped && x.Selected))
                    x.Selected = false;
            }
            tapped.Selected = !tapped.Selected;
        }

        /// <summary>
        /// Chooses every customer, or lets go of all once every one is chosen; only where the set
        /// allows multiple customers.
        /// </summary>
        private void selectAll()
        {
            if (!customerSet.AllowMultiple)
                return;

            bool select = Customers.Any(x => !x.Selected);
            foreach (CustomerMetaViewCellModel x in Customers)
                x.Selected = select;
        }

        #endregion
    }
}
