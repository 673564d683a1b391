using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Services;
using Shared.Commands;
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Elements;
using Shared.Ordering.Elements.Auxiliary;
using Shared.Ordering.Headers;
using Shared.Ordering.Helpers;
using Shared.Setup;
using Shared.ViewCellModels.Items;
using Shared.ViewCells.Items.Factories;
using Shared.ViewModels.Base;
using Shared.ViewPopups.Items;
using Shared.ViewPopups.Scanners;
using Shared.Views.Help;
using Shared.WebApi;
using Xamarin.Forms;
using static Shared.Delegates.Delegates;
using HamburgerMenuItem = Shared.Legacy.Objects.HamburgerMenuItem;

namespace Shared.ViewModels.Items
{
    /// <summary>
    /// The base of the item lists of an order: one tile per item (the order's line where it has
    /// one), narrowed by the typed text, searched on the web API (offline: the lookup procedure),
    /// with the order's totals below; the camera scanner puts scanned items onto the order. Back
    /// and done leave the page, then tell OnBack or OnDone (with the order); a tapped or scanned
    /// tile is passed to OnItemFocused.
    /// </summary>
    public class ItemListViewModel : BaseViewModel
    {
        #region Nested Types

        /// <summary>
        /// A document shown above the items: a PDF or an image.
        /// </summary>
        public class ListDocument
        {
            public System.IO.Stream Stream { get; set; }
            public ImageSource Source { get; set; }
            public bool IsPDF => Stream != null;
            public bool IsImage => Source != null;
            public bool IsVisible => IsPDF || IsImage;
        }

        #endregion

        #region Variables

        protected Order currentOrder;
        protected ItemSetDisplay itemSetDisplay;
        protected ParameterReader parameterReader;
        protected SettingsReader settingsReader;
        protected List<ItemViewCellModel> allItems = new List<ItemViewCellModel>();

        private string searchText = "";
        private bool showTotals = true;
        private bool showSearch = true;
        private int firstShown;
        private double listHeight;

        #endregion

        #region Delegates

        public OnDoneDelegate OnDone { get; set; }
        public OnBackDelegate OnBack { get; set; }
        public OnItemFocusedDelegate OnItemFocused { get; set; }

        #endregion

        #region Public Properties

        /// <summary>
        /// The order's first customer.
        /// </summary>
        public override string PrimaryHeaderDisplayString
        {
            get
            {
                Customer customer = currentOrder.Customers.FirstOrDefault();
                return customer == null ? "" : (customer.Number + " " + customer.Name).Trim();
            }
        }

        /// <summary>
        /// The order's type.
        /// </summary>
        public override string SecondaryHeaderDisplayString => currentOrder.Types.FirstOrDefault()?.Description ?? "";

        public virtual bool HasFilterSortApplied => HasFilter || HasSort;

        public virtual bool SearchBoxFocused => ShowSearch;

        public virtual bool ShowDoneButton => true;

        public virtual object PrintableObject => null;

        public virtual ObservableCollection<HamburgerMenuItem> HamburgerMenuItems => new ObservableCollection<HamburgerMenuItem> { new HamburgerMenuItem("HOME") };

        public virtual Order CurrentOrder => currentOrder;

        public string CurrentFilter { get; set; }
        public string CurrentSort { get; set; }
        public Category CurrentCategoryFilter { get; set; }

        public bool HasFilter => !string.IsNullOrEmpty(CurrentFilter);
        public bool HasSort => !string.IsNullOrEmpty(CurrentSort);
        public double FilterRowHeight => HasFilterSortApplied ? 30 : 0;

        /// <summary>
        /// Filtering is offered when the item set names categories, filters or sorts.
        /// </summary>
        public bool AllowFiltering
        {
            get
            {
                ItemSetDisplay.SetParameter parameters = itemSetDisplay?.SetParameters;
                return parameters != null && (parameters.EnableCategories || parameters.Filters.Count > 0 || parameters.Sorts.Count > 0);
            }
        }

        public bool ShowTotals
        {
            get { return showTotals; }
            set
            {
                showTotals = value;
                NotifyPropertyChanged("ShowTotals");
                NotifyPropertyChanged("TotalRowHeight");
            }
        }

        public bool ShowSearch
        {
            get { return showSearch; }
            set
            {
                showSearch = value;
                NotifyPropertyChanged("SearchVisible");
                NotifyPropertyChanged("SearchButtonVisible");
                NotifyPropertyChanged("SearchRowHeight");
            }
        }

        public bool SearchVisible => ShowSearch;
        public bool SearchButtonVisible => ShowSearch;
        public double SearchRowHeight => ShowSearch ? 40 : 0;

        public string SearchText
        {
            get { return searchText; }
            set
            {
                searchText = value ?? "";
                showMatchingItems();
            }
        }

        /// <summary>
        /// The tiles of the items whose number or description holds the typed text.
        /// </summary>
        public ObservableCollection<ItemViewCellModel> ListItems { get; private set; } = new ObservableCollection<ItemViewCellModel>();

        /// <summary>
        /// The tile the order's parameters ask for.
        /// </summary>
        public DataTemplate ItemTemplate => new DataTemplate(() => new ItemViewCellFactory(currentOrder).Create());

        public double ItemTileHeight => parameterReader.TileHeight;

        /// <summary>
        /// The height of the list on the page, which the view gives; a page of the list is the
        /// tiles that fit in it.
        /// </summary>
        public double ListHeight
        {
            get { return listHeight; }
            set
            {
                listHeight = value;
                showArrows();
            }
        }

        /// <summary>
        /// The arrows at the list's sides show while tiles lie before or after those in sight.
        /// </summary>
        public bool IsMoreLeftVisible => firstShown > 0;
        public bool IsMoreRightVisible => firstShown + tilesInSight() < ListItems.Count;

        /// <summary>
        /// No list names a document, so its row takes no room.
        /// </summary>
        public ListDocument Document { get; } = new ListDocument();
        public GridLength DocumentRowHeight => Document.IsVisible ? GridLength.Star : new GridLength(0);

        public string ResultCountText => ListItems.Count + (ListItems.Count == 1 ? " ITEM" : " ITEMS");

        /// <summary>
        /// The order's "base" total lines, worked out again on each change of a line.
        /// </summary>
        public List<Total> TotalModel { get; private set; }

        public double TotalRowHeight => ShowTotals ? 50 : 0;

        public string BackText => "BACK";
        public string DoneText => "DONE";
        public ImageSource BackImage => ImageSource.FromResource("Shared.Resources.Images.circle_back.png", typeof(ItemListViewModel).Assembly);
        public ImageSource DoneImage => ImageSource.FromResource("Shared.Resources.Images.circle_done.png", typeof(ItemListViewModel).Assembly);

        public TapCommand DoneCommand { get; private set; }
        public TapCommand FilterCommand { get; private set; }
        public TapCommand SearchCommand { get; private set; }
        public TapCommand CameraCommand { get; private set; }
        public TapCommand MoreLeftCommand { get; private set; }
        public TapCommand MoreRightCommand { get; private set; }
        public Command<string> SearchTextChangedCommand { get; private set; }
        public Command<HamburgerMenuItem> SlideoutCommand { get; private set; }

        #endregion

        #region Constructor

        public ItemListViewModel(INavigation navigation, Order order, ItemSetDisplay itemSetDisplay) : base(navigation)
        {
            this.currentOrder = order;
            this.itemSetDisplay = itemSetDisplay;
            this.parameterReader = new ParameterReader(order.Parameters);
            this.settingsReader = new SettingsReader(settings);

            DoneCommand = new TapCommand(doneMethod, 1000);
            FilterCommand = new TapCommand(filterMethod, 1000);
            SearchCommand = new TapCommand(searchMethod, 1000);
            CameraCommand = new TapCommand(cameraMethod, 1000);
            MoreLeftCommand = new TapCommand(() => scrollPage(-1));
            MoreRightCommand = new TapCommand(() => scrollPage(1));
            SearchTextChangedCommand = new Command<string>((text) => SearchText = text);
            SlideoutCommand = new Command<HamburgerMenuItem>(slideoutMethod);

            calculateTotals();
        }

        #endregion

        #region Public Methods

        public override void ViewAppearing(bool firstApperance)
        {
            base.ViewAppearing(firstApperance);
            calculateTotals();
        }

        /// <summary>
        /// Leaves the list, then tells OnBack.
        /// </summary>
        public override async void BackMethod()
        {
            await navigation.PopAsync(false);
            OnBack?.Invoke();
        }

        /// <summary>
        /// Lists without filters do nothing.
        /// </summary>
        public virtual void filterMethod()
        {
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// One tile per item detail: the order's line of that item number (an undeleted one first),
        /// else a new line of the item in its default unit that joins the order with its first
        /// quantity.
        /// </summary>
        protected void constructItemList(List<ItemDetail> itemDetails)
        {
            allItems.Clear();

            foreach (ItemDetail detail in itemDetails)
            {
                addTile(detail);
            }
            showMatchingItems();
        }

        private ItemViewCellModel addTile(ItemDetail detail)
        {
            Item item = currentOrder.Items.Where(x => x.Number == detail.Number).OrderBy(x => x.Deleted).FirstOrDefault();
            if (item == null)
            {
                item = new Item { Number = detail.Number, UOM = detail.DefaultUOM, Created = System.DateTime.Now };
                item.ItemDetails.Add(detail);
            }
            ItemViewCellModel vm = new ItemViewCellModel(currentOrder, item);
            vm.OnActionTaken += (action) => onItemActionTaken(vm, action);
            allItems.Add(vm);
            return vm;
        }

        /// <summary>
        /// A tapped tile is focused and its item opened.
        /// </summary>
        protected virtual async void itemTapped(ItemViewCellModel vm)
        {
            focus(vm);
            await PopupNavigation.PushAsync(new ItemDetailPopup(vm), false);
        }

        #endregion

        #region Private Methods

        private void onItemActionTaken(ItemViewCellModel vm, string action)
        {
            if (action == "tapped")
                itemTapped(vm);
            else if (action == "substitute")
                substitute(vm);
            else
                calculateTotals();
        }

        private void calculateTotals()
        {
            OrderTotalHelper helper = new OrderTotalHelper(currentOrder, "base");
            helper.Calculate(null);
            helper.Apply();
            TotalModel = currentOrder.Totals.Where(x => string.Equals(x.Section, "base", System.StringComparison.OrdinalIgnoreCase)).OrderBy(x => x.Sequence).ToList();
            NotifyPropertyChanged("TotalModel");
            // A stored order keeps its totals for the list of orders.
            if (currentOrder.ID != null)
                currentOrder.Save(false);
        }

        private void showMatchingItems()
        {
            string text = searchText.Trim().ToLower();
            ListItems = new ObservableCollection<ItemViewCellModel>(allItems.Where(x =>
                text == "" || (x.Number ?? "").ToLower().Contains(text) || (x.Description ?? "").ToLower().Contains(text) || isCode(x.Item.Details, text)));
            NotifyPropertyChanged("ListItems");
            NotifyPropertyChanged("ResultCountText");
            firstShown = 0;
            showArrows();
        }

        /// <summary>
        /// All of the list is in sight until the view gives its height.
        /// </summary>
        private int tilesInSight() => listHeight > 0 ? System.Math.Max(1, (int)(listHeight / ItemTileHeight)) : ListItems.Count;

        /// <summary>
        /// Scrolls the list a page back or on, as far as it goes.
        /// </summary>
        private void scrollPage(int direction)
        {
            int index = System.Math.Max(0, System.Math.Min(firstShown + direction * tilesInSight(), ListItems.Count - tilesInSight()));
            if (index < ListItems.Count)
                focus(ListItems[index]);
        }

        /// <summary>
        /// Tells OnItemFocused of a tile, which the view brings to the top of the list (as far as
        /// the list goes).
        /// </summary>
        private void focus(ItemViewCellModel vm)
        {
            firstShown = System.Math.Max(0, System.Math.Min(ListItems.IndexOf(vm), ListItems.Count - tilesInSight()));
            OnItemFocused?.Invoke(vm);
            showArrows();
        }

        private void showArrows()
        {
            NotifyPropertyChanged("IsMoreLeftVisible");
            NotifyPropertyChanged("IsMoreRightVisible");
        }

        /// <summary>
        /// Searches the typed text within the chosen category, filter and sort.
        /// </summary>
        private async void searchMethod()
        {
            await ShowWaitScreen("searching...");

            List<ItemDetail> found = await search(searchText, false);
            // Nothing found leaves the list as it is.
            if (found != null)
                constructItemList(found);

            await HideWaitScreen();
        }

        /// <summary>
        /// A scan matches an item number or UPC only.
        /// </summary>
        private async Task<List<ItemDetail>> search(string value, bool scan)
        {
            Filter filter = new Filter(new List<Category>()) { Scan = scan };
            if (CurrentCategoryFilter != null)
                filter.Categories.Add(CurrentCategoryFilter);
            filter.AdditionalFilter.Add(CurrentFilter);
            filter.AdditionalSort.Add(CurrentSort);
            return (await new WebApiItem(settings).Search(settings.User, currentOrder, filter, value))?.ItemDetails;
        }

        /// <summary>
        /// The camera scanner the user's configuration names shows the tile of each scanned item.
        /// </summary>
        private async void cameraMethod()
        {
            View tileView = new ItemViewCellFactory(currentOrder).Create().View;
            if (settingsReader.CameraScannerVersion == 1)
                await PopupNavigation.PushAsync(new CameraScannerV1(tileView, settings, currentOrder) { OnItemScanned = itemScanned }, false);
            else
                await PopupNavigation.PushAsync(new CameraScannerV2(tileView, settings, currentOrder) { OnItemScanned = itemScanned }, false);
        }

        /// <summary>
        /// A scanned item joins the list when it is not listed; it goes onto the order with its
        /// first quantity, or one more of it, and its tile is focused. An unknown code gives null.
        /// </summary>
        private async Task<ItemViewCellModel> itemScanned(string code)
        {
            ItemViewCellModel vm = await tileOf(code);
            if (vm == null)
                return null;
            vm.PlusCommand.Execute(null);
            focus(vm);
            return vm;
        }

        /// <summary>
        /// The tile of the item a number or UPC names: a listed one, else one of the item found by
        /// it, which joins the list; null when nothing is found.
        /// </summary>
        private async Task<ItemViewCellModel> tileOf(string code)
        {
            ItemViewCellModel vm = allItems.FirstOrDefault(x => isCode(x.Item.Details, code));
            if (vm == null)
            {
                ItemDetail detail = (await search(code, true))?.FirstOrDefault(x => isCode(x, code));
                if (detail == null)
                    return null;
                vm = addTile(detail);
                showMatchingItems();
            }
            return vm;
        }

        /// <summary>
        /// The item a tile's item names as its substitute comes up as a scanned one does, standing
        /// in for it, and is opened.
        /// </summary>
        private async void substitute(ItemViewCellModel original)
        {
            ItemViewCellModel vm = await tileOf(original.Item.Details.Substitute);
            if (vm == null)
                return;
            vm.StandIn(original);
            itemTapped(vm);
        }

        private static bool isCode(ItemDetail detail, string code)
        {
            return detail != null && (detail.Number == code || detail.UPC1 == code || detail.UPC2 == code || detail.UPC3 == code);
        }

        private async void doneMethod()
        {
            await navigation.PopAsync(false);
            OnDone?.Invoke(currentOrder);
        }

        /// <summary>
        /// HOME goes back to the first page; ADD ALL puts each listed item not yet on the order
        /// there with its first quantity, REMOVE ALL takes the listed lines off it; HELP opens the
        /// help topics, REPORT A PROBLEM the safe page with its report.
        /// </summary>
        private async void slideoutMethod(HamburgerMenuItem menuItem)
        {
            switch (menuItem?.Text)
            {
                case "HOME":
                    await navigation.PopToRootAsync(false);
                    break;
                case "ADD ALL":
                    foreach (ItemViewCellModel vm in ListItems.Where(x => !x.IsOnOrder))
                        vm.PlusCommand.Execute(null);
                    break;
                case "REMOVE ALL":
                    foreach (ItemViewCellModel vm in ListItems.Where(x => x.IsOnOrder))
                        vm.SetQuantity(0);
                    break;
                case "HELP":
                    await navigation.PushAsync(new SlideoutHelpView(), false);
                    break;
                case "REPORT A PROBLEM":
                    await navigation.PushAsync(new PageSafeView(), false);
                    break;
            }
        }

        #endregion
    }
}
