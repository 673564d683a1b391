/*
 * Drives the headers page: each appearance rebuilds Headers from the stored Order and AR rows, and
 * every row carries this model's tap and option commands back to it. New orders and tapped orders
 * both end in openOrder, which lists the order's items from the server before pushing the item
 * page, and the opening flag keeps a double tap from opening an order twice. Sending walks the
 * unsent orders one at a time through order, items, check and finish calls, then sends the changed
 * favourites, and reports every outcome in one alert.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using IxvoNix.DTO.Responses;
using Shared.Commands;
using Shared.Data;
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Elements;
using Shared.Ordering.Favorites;
using Shared.Ordering.Headers;
using Shared.Ordering.Headers.Architects;
using Shared.Ordering.Headers.Base;
using Shared.ViewCellModels.Headers;
using Shared.ViewModels.Base;
using Shared.ViewModels.Creation;
using Shared.Views.AccountsReceivable;
using Shared.Views.Dashboards;
using Shared.Views.Development;
using Shared.Views.Help;
using Shared.Views.Instructions;
using Shared.Views.Items;
using Shared.Views.Offline;
using Shared.WebApi;
using Xamarin.Forms;
using HamburgerMenuItem = Shared.Legacy.Objects.HamburgerMenuItem;

namespace Shared.ViewModels.Headers
{
    /// <summary>
    /// The list of the stored headers, newest first. New creates an order through its prompts
    /// and opens its items, as a tap on an order does (an AR document opens its AR menu); a
    /// header's options show its prompts, the dashboard of its customers or delete it; Send sends
    /// each order not sent yet, has the server check it (an error stops it, a warning asks) and
    /// keeps its confirmation number, and sends the favourites marked since they were last sent.
    /// The menu leads to the offline data, help and development pages.
    /// </summary>
    public class HeaderViewModel : BaseViewModel
    {
        #region Class Variables

        /// <summary>
        /// True while a tap's openOrder is running; later taps on orders return at once until it is
        /// reset.
        /// </summary>
        private bool opening = false;

        #endregion

        #region Public Properties

        public ObservableCollection<HeaderViewCellModel> Headers { get; } = new ObservableCollection<HeaderViewCellModel>();

        /// <summary>
        /// HeadersExist and NoHeadersExist are computed on each read and are only announced by
        /// ViewAppearing after it refills Headers.
        /// </summary>
        public bool HeadersExist => Headers.Count > 0;

        public bool NoHeadersExist => Headers.Count == 0;

        public ImageSource TapHereImage => App.Brand.GetTapToStartLogo();

        public string TapHereText => App.Brand.TapHereToStartText;

        /// <summary>
        /// Sixty units when the brand has tap-to-start text, otherwise zero, which collapses it.
        /// </summary>
        public GridLength TapHereTextSize => new GridLength(App.Brand.HasTapToStartText ? 60 : 0);

        /// <summary>
        /// The Tag values are what slideoutMethod switches on, so each must match one of its cases;
        /// the text is only what the menu shows.
        /// </summary>
        public List<HamburgerMenuItem> HamburgerMenuItems { get; } = new List<HamburgerMenuItem>
        {
            new HamburgerMenuItem("OFFLINE") { Tag = "offline" },
            new HamburgerMenuItem("HELP") { Tag = "help" },
            new HamburgerMenuItem("DEVELOPMENT") { Tag = "development" },
        };

        #endregion

        #region Command Properties

        public TapCommand NewCommand { get; set; }
        public TapCommand SendCommand { get; set; }
        public Command<HeaderViewCellModel> HeaderTappedCommand { get; set; }
        public Command<HeaderViewCellModel> OptionCommand { get; set; }
        public Command<HamburgerMenuItem> SlideoutCommand { get; set; }

        #endregion

        #region Constructor

        public HeaderViewModel(INavigation navigation) : base(navigation)
        {
            NewCommand = new TapCommand(newMethod, 500);
            SendCommand = new TapCommand(sendMethod, 500);
            HeaderTappedCommand = new Command<HeaderViewCellModel>(headerTappedMethod);
            OptionCommand = new Command<HeaderViewCellModel>(optionMethod);
            SlideoutCommand = new Command<HamburgerMenuItem>(slideoutMethod);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// The list is read again on each appearance, as the pages above may have changed it.
        /// </summary>
        public override void ViewAppearing(bool firstApperance)
        {
            base.ViewAppearing(firstApperance);

            Headers.Clear();
            // Cast to Header lets the Order and AR rows join one sequence; deleted headers are
            // skipped and the newest Created comes first.
            IEnumerable<Header> stored = Database.Instance.Table<Order>().Get().Cast<Header>().Concat(Database.Instance.Table<AR>().Get());
            foreach (Header header in stored.Where(x => !x.Deleted).OrderByDescending(x => x.Created))
                Headers.Add(new HeaderViewCellModel(header, HeaderTappedCommand, OptionCommand));
            NotifyPropertyChanged("HeadersExist");
            NotifyPropertyChanged("NoHeadersExist");
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The new order's prompts are walked; once it is stored its items open.
        /// </summary>
        private void newMethod()
        {
            InstructionViewModel creator = new InstructionViewModel(navigation, new Order());
            creator.HeaderCreated = created;
            creator.Next();
        }

        private async void created(object header)
        {
            // Callers pass an AR or an Order; an AR opens its menu, and any other header is cast
            // to Order, which throws if it is neither.
            if (header is AR ar)
                await navigation.PushAsync(new ARMenuView(ar), false);
            else
                await openOrder((Order)header);
        }

        /// <summary>
        /// The row's own tap and the list's may both come for one tap; the order opens once.
        /// </summary>
        private async void headerTappedMethod(HeaderViewCellModel row)
        {
            // An AR row pushes its menu unless an ARMenuView is already on top, so a second tap
            // event does not stack a second one; the AR then leaves at the null check below.
            if (row.Header is AR ar && !(navigation.NavigationStack.LastOrDefault() is ARMenuView))
                await navigation.PushAsync(new ARMenuView(ar), false);
            Order order = row.Header as Order;
            if (order == null || opening)
                return;

            opening = true;
            try
            {
                await openOrder(order);
            }
            finally
            {
                // Reset in finally so a failed opening does not block later taps.
                opening = false;
            }
        }

        private async Task openOrder(Order order)
        {
            await ShowWaitScreen("retrieving items...");
            // The search runs with no categories and empty text, and this same filter object is
            // handed to the item page.
            Filter filter = new Filter(new List<Category>());
            ItemSearchResponseRev result = await new WebApiItem(settings).Search(settings.User, order, filter, "");
            await HideWaitScreen();

            // A null response or one without ItemDetails shows the server's message, or a default
            // one, and opens nothing.
            if (result?.ItemDetails == null)
            {
                await DisplayAlert("Items", result?.Message ?? "The items of this order cannot be listed now.", "Okay");
                return;
            }

            // The order's stored items that are not deleted are added to it before the item page
            // opens.
            foreach (Item item in Database.Instance.Table<Item>().Get().Where(x => x.ParentID == order.ID && !x.Deleted))
                order.Add(item);
            await navigation.PushAsync(new CategoryItemListView(order, null, filter, result.ItemSetDisplay, result.ItemDetails), false);
        }

        private async void sendMethod()
        {
            // Only orders in Headers are considered, so deleted ones and AR documents never go; an
            // order counts as unsent only while its ConfirmationNumber is exactly empty.
            List<Order> unsent = Headers.Select(x => x.Header).OfType<Order>().Where(x => x.ConfirmationNumber == "").ToList();
            // A favourite is due when it was modified after it was last synced.
            List<Favorite> favorites = Database.Instance.Table<Favorite>().Get().Where(x => x.Synced < x.Modified).ToList();
            if (unsent.Count == 0 && favorites.Count == 0)
            {
                await DisplayAlert("Send", "There is nothing to send.", "Okay");
                return;
            }

            WebApiSend api = new WebApiSend();
            List<string> results = new List<string>();
            await ShowWaitScreen("sending...");
            foreach (Order order in unsent)
            {
                List<Item> items = Database.Instance.Table<Item>().Get().Where(x => x.ParentID == order.ID && !x.Deleted).ToList();
                SendOrderResponse sent = await api.Order(settings.User, order);
                // Each step runs only when the one before returned Status 1: items after the
                // order, the check after the items, and Finish after that.
                SendItemResponse sentItems = sent?.Status == 1 ? await api.Items(settings.User, order, items) : null;
                // Result lines are labelled with the first customer's name, or the order's Key
                // when there is none.
                string customer = order.Customers.FirstOrDefault()?.Name ?? order.Key;
                // When the check's alerts are not accepted the order is reported as not sent and
                // left for the next send.
                if (sentItems?.Status == 1 && !await accepted(customer, (await api.CheckOrder(settings.User, order)).Alerts))
                {
                    results.Add(customer + ": not sent.");
                    continue;
                }
                // Trace: the order call returns a status other than 1, so no items are sent, no
                // check is made and Finish is skipped; the empty confirmation number below then
                // reports the order call's message.
                FinishOrderResponse finished = sentItems?.Status == 1 ? await api.Finish(settings.User, order) : new FinishOrderResponse { ConfirmationNumber = "" };

                if (finished.ConfirmationNumber == "")
                {
                    // The first message that is not null is shown, looked for in the finish, items
                    // and order responses in that order.
                    results.Add(customer + ": not sent. " + (finished.Message ?? sentItems?.Message ?? sent?.Message ?? ""));
                    continue;
                }
                // A kept confirmation number takes the order out of the next send, as the
                // selection above needs it empty.
                order.ConfirmationNumber = finished.ConfirmationNumber;
                order.SentOn = System.DateTime.Now;
                order.Locked = true;
                order.Save();
                results.Add(customer + ": " + finished.ConfirmationNumber);
            }
            if (favorites.Count > 0)
            {
                SendFavoriteResponse sentFavorites = await api.SendFavorites(settings.User, favorites);
                results.Add("FAVORITES: " + (sentFavorites?.Message ?? "not sent."));
                // Only a Status 1 reply marks the favourites synced, by copying Modified into
                // Synced; otherwise none are updated and all are offered again next time.
                foreach (Favorite favorite in sentFavorites?.Status == 1 ? favorites : new List<Favorite>())
                {
                    favorite.Synced = favorite.Modified;
                    Database.Instance.Table<Favorite>().Update(favorite);
                }
            }
            await HideWaitScreen();
            await DisplayAlert("Send", string.Join("\r\n", results), "Okay");
        }

        /// <summary>
        /// A header's options: its prompts, the dashboard of its customers, or its deletion.
        /// </summary>
        private async void optionMethod(HeaderViewCellModel row)
        {
            // CANCEL is the cancel button and DELETE the destructive one; the switch matches the
            // text of the button pressed, so cancelling matches no case.
            switch (await Application.Current.MainPage.DisplayActionSheet(row.CustomerName, "CANCEL", "DELETE", "PROMPTS", "DASHBOARD"))
            {
                case "PROMPTS":
                    await navigation.PushAsync(new InstructionView(row.Header), false);
                    break;
                case "DASHBOARD":
                    // The dashboard receives created, which opens an AR's menu or an Order's items
                    // for whatever header it is given.
                    await navigation.PushAsync(new CustomerDashboardView(new HeaderArchitect(), row.Header.Customers, created), false);
                    break;
                case "DELETE":
                    // Deletion only flags and saves the header; ViewAppearing(false) then reloads
                    // the list, which leaves flagged headers out.
                    row.Header.Deleted = true;
                    row.Header.Save();
                    ViewAppearing(false);
                    break;
            }
        }

        private async void slideoutMethod(HamburgerMenuItem item)
        {
            // An unknown Tag matches no case and does nothing.
            switch (item.Tag)
            {
                case "offline":
                    await navigation.PushAsync(new OfflineView(), false);
                    break;
                case "help":
                    await navigation.PushAsync(new SlideoutHelpView(), false);
                    break;
                case "development":
                    await navigation.PushAsync(new DevelopmentView(), false);
                    break;
            }
        }

        #endregion
    }
}
