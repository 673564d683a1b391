using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IxvoNix.DTO.Responses;
using Shared.Controls.Buttons;
using Shared.Dashboard;
using Shared.Data;
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Headers;
using Shared.Ordering.Headers.Architects;
using Shared.ViewCellModels.Dashboards;
using Shared.ViewModels.Base;
using Shared.ViewModels.Creation;
using Shared.WebApi;
using Xamarin.Forms;
using static Shared.Delegates.Delegates;
using HamburgerMenuItem = Shared.Legacy.Objects.HamburgerMenuItem;
using Type = Shared.Ordering.Auxiliary.Type;

namespace Shared.ViewModels.Dashboards
{
    /// <summary>
    /// The dashboard of a set of customers: a button for each order type they can take, showing
    /// how many of their orders of that type are stored, laid out two to a row in the page's grid
    /// and shown in turn in the carousel, each with the help page of the order parameters' dashboard
    /// item of its text. A tapped type creates a new order of it through its prompts and hands it to
    /// onHeaderCreated.
    /// </summary>
    public class CustomerDashboardViewModel : BaseViewModel
    {
        #region Class Variables

        private Grid gridButtons;
        private Dictionary<DashboardTypeViewCellModel, Type> types = new Dictionary<DashboardTypeViewCellModel, Type>();
        private List<Customer> customers;
        private OnHeaderCreatedDelegate onHeaderCreated;
        private bool creating = false;

        #endregion

        #region Public Properties

        public override string PrimaryHeaderDisplayString => customers.FirstOrDefault()?.Name ?? "";

        public override string SecondaryHeaderDisplayString => "DASHBOARD";

        public ObservableCollection<DashboardTypeViewCellModel> CarouselItems { get; } = new ObservableCollection<DashboardTypeViewCellModel>();

        public GridLength CarouselRowHeight => new GridLength(CarouselItems.Count > 0 ? 150 : 0);

        public bool EnableAutoPlay => CarouselItems.Count > 1;

        public List<HamburgerMenuItem> HamburgerMenuItems { get; } = new List<HamburgerMenuItem> { new HamburgerMenuItem("HOME") };

        public Command<HamburgerMenuItem> SlideoutCommand { get; set; }

        #endregion

        #region Constructor

        public CustomerDashboardViewModel(INavigation navigation, Grid gridButtons, HeaderArchitect architect, List<Customer> customers, OnHeaderCreatedDelegate onHeaderCreated) : base(navigation)
        {
            this.gridButtons = gridButtons;
            this.customers = customers;
            this.onHeaderCreated = onHeaderCreated;

            SlideoutCommand = new Command<HamburgerMenuItem>(async (item) => await navigation.PopToRootAsync(false));
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// The buttons are built on the first appearance and their counts read on each.
        /// </summary>
        public override async void ViewAppearing(bool firstApperance)
        {
            base.ViewAppearing(firstApperance);

            if (firstApperance)
            {
                Order order = new Order { Customers = customers };
                OrderMetaResponseRev response = await new WebApiOrderMeta(settings).Get(settings.User, order);
                Instruction typePrompt = response.Instructions.FirstOrDefault();
                OrderParameterResponseRev parameters = await new WebApiOrderParameter(settings).Get(settings.User, order);
                Command<DashboardTypeViewCellModel> tapped = new Command<DashboardTypeViewCellModel>(create);
                foreach (InstructionItem type in typePrompt?.Items ?? new List<InstructionItem>())
                {
                    var model = new DashboardTypeViewCellModel(new DashboardItem { Text = type.Description, Image = "Shared.Resources.Images.circle_plus.png", HelpUrl = parameters.DashboardItems.FirstOrDefault(x => x.Text == type.Description)?.HelpUrl }, tapped);
                    types[model] = new Type { Key = typePrompt.Key, Value = type.Abbrev, Description = type.Description };
                    CarouselItems.Add(model);

                    var button = new DashboardTypeButton { BindingContext = model, Command = tapped };
                    if (CarouselItems.Count % 2 == 1)
                        gridButtons.RowDefinitions.Add(new RowDefinition { Height = model.Height });
                    gridButtons.Children.Add(button, (CarouselItems.Count - 1) % 2, (CarouselItems.Count - 1) / 2);
                }
                NotifyPropertyChanged(null);
            }

            List<Order> stored = Database.Instance.Table<Order>().Get().Where(x => !x.Deleted && x.Customers.Any(c => customers.Any(y => y.Number == c.Number))).ToList();
            foreach (DashboardTypeViewCellModel model in CarouselItems)
                model.ItemCount = stored.Count(x => x.Types.FirstOrDefault()?.Value == types[model].Value);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The order takes the type with its prompts, parameters and totals. A carousel tile takes
        /// its tap twice (its own and the page's), so a tap while creating is ignored.
        /// </summary>
        private async void create(DashboardTypeViewCellModel model)
        {
            if (creating)
                return;

            creating = true;
            InstructionViewModel creator = new InstructionViewModel(navigation, new Order { Customers = customers.ToList() })
            {
                HeaderCreated = (header) => onHeaderCreated?.Invoke(header)
            };
            await creator.SetType(types[model]);
            creator.Next();
            creating = false;
        }

        #endregion
    }
}
