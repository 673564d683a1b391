using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using IxvoNix.DTO.Responses;
using Shared.Commands;
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Headers;
using Shared.Resources;
using Shared.ViewModels.Base;
using Shared.Views.AccountsReceivable;
using Shared.Views.Instructions;
using Shared.WebApi;
using Shared.WebApi.Objects;
using Xamarin.Forms;
using HamburgerMenuItem = Shared.Legacy.Objects.HamburgerMenuItem;

namespace Shared.ViewModels.AccountsReceivable
{
    /// <summary>
    /// The AR menu of a document: the header fields of its customers, the cash and check collected
    /// (a tap asks for them again), the total of the open invoices and how much is applied to them
    /// (a tap chooses an invoice to pay), a clear that starts over, and Send, which sends the
    /// document with its payments, has it checked and finishes it with a confirmation number. A
    /// sent document is only looked at.
    /// </summary>
    public class ARMenuViewModel : BaseViewModel
    {
        #region Class Variables

        private AR ar;
        private List<ARInvoice> invoices = new List<ARInvoice>();

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the document's first customer.
        /// </summary>
        public override string PrimaryHeaderDisplayString => ar.Customers.FirstOrDefault()?.Name ?? "";

        /// <summary>
        /// Gets the document's type.
        /// </summary>
        public override string SecondaryHeaderDisplayString => ar.Types.FirstOrDefault()?.Description ?? "";

        public string SlideoutHeaderString => "AR MENU";

        /// <summary>
        /// Gets the menu: HOME leaves the AR menu for the first page.
        /// </summary>
        public ObservableCollection<HamburgerMenuItem> HamburgerMenuItems { get; } = new ObservableCollection<HamburgerMenuItem>() { new HamburgerMenuItem("HOME") };

        public Command<HamburgerMenuItem> SlideoutCommand { get; set; }

        public ObservableCollection<ARHeader> HeaderDetails { get; } = new ObservableCollection<ARHeader>();

        public string PaymentCashText => ar.Cash.ToString("0.00");
        public string PaymentCheckText => ar.Check.ToString("0.00");
        public Color PaymentCashColor => amountColor(ar.Cash);
        public Color PaymentCheckColor => amountColor(ar.Check);

        public string InvoiceTotalText => invoices.Sum(x => x.Amount).ToString("0.00");
        public string InvoicePaidText => ar.Applied.ToString("0.00");
        public Color InvoiceTotalColor => amountColor(invoices.Sum(x => x.Amount));

        /// <summary>
        /// Green once all that is collected is applied, orange while only part of it is.
        /// </summary>
        public Color InvoicePaidColor
        {
            get
            {
                if (ar.Applied <= 0)
                    return amountColor(0);
                return Math.Round(ar.Applied, 2) == Math.Round(ar.Total, 2) ? Color.Green : Color.Orange;
            }
        }

        /// <summary>
        /// The place of the footer's shortcut; AR documents are offered none, so it stays empty.
        /// </summary>
        public List<Shortcut> Shortcuts { get; } = new List<Shortcut> { new Shortcut() };

        public bool IsSendVisible => !sent;

        public TapCommand PayCommand { get; set; }
        public TapCommand InvoiceCommand { get; set; }
        public TapCommand ClearCommand { get; set; }
        public TapCommand SendCommand { get; set; }

        #endregion

        #region Constructor

        public ARMenuViewModel(INavigation navigation, AR ar) : base(navigation)
        {
            this.ar = ar;

            SlideoutCommand = new Command<HamburgerMenuItem>(async (item) => await navigation.PopToRootAsync(false));
            PayCommand = new TapCommand(payMethod, 500);
            InvoiceCommand = new TapCommand(invoiceMethod, 500);
            ClearCommand = new TapCommand(clearMethod, 500);
            SendCommand = new TapCommand(sendMethod, 500);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// The header fields and invoices are read on the first appearance; the amounts on each,
        /// as the invoice page may have changed them.
        /// </summary>
        public override async void ViewAppearing(bool firstApperance)
        {
            base.ViewAppearing(firstApperance);

            if (firstApperance)
            {
                ARDetailResponse response = await new WebApiAR(settings).Get(settings.User, ar);
                foreach (ARHeader header in response.Headers)
                    HeaderDetails.Add(header);
                invoices = response.Invoices;
            }
            NotifyPropertyChanged(null);
        }

        #endregion

        #region Private Methods

        private bool sent => !string.IsNullOrEmpty(ar.ConfirmationNumber);

        private static Color amountColor(float amount)
        {
            return amount > 0 ? ResourceContainer.Get<Color>("fontDark") : Color.DimGray;
        }

        internal static float amount(string text)
        {
            float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out float value);
            return value;
        }

        /// <summary>
        /// Asks for the cash, then the check, and for a check its number.
        /// </summary>
        private async void payMethod()
        {
            if (sent)
                return;

            await ask("CASH", PaymentCashText, async (cash) =>
            {
                ar.Cash = amount(cash);
                await ask("CHECK", PaymentCheckText, async (check) =>
                {
                    ar.Check = amount(check);
                    if (ar.Check > 0)
                        await ask("CHECK NUMBER", ar.CheckNumber, (number) => collected(number));
                    else
                        collected("");
                });
            });
        }

        private async Task ask(string description, string value, Action<string> answered)
        {
            InstructionTextView view = new InstructionTextView(ar, new Instruction { Description = description, Value = value }, false);
            view.OnDone = (instruction) => answered(((Instruction)instruction).Value);
            await navigation.PushAsync(view, false);
        }

        private void collected(string checkNumber)
        {
            ar.CheckNumber = checkNumber;
            ar.Total = ar.Cash + ar.Check;
            ar.Save();
            NotifyPropertyChanged(null);
        }

        /// <summary>
        /// An invoice is chosen among the open ones, with what is paid on it, and paid on its page.
        /// </summary>
        private async void invoiceMethod()
        {
            if (sent)
                return;
            if (invoices.Count == 0)
            {
                await DisplayAlert("Invoices", "There are no open invoices.", "Okay");
                return;
            }

            List<string> rows = invoices.Select(describe).ToList();
            int index = rows.IndexOf(await Application.Current.MainPage.DisplayActionSheet("INVOICES", "DONE", null, rows.ToArray()));
            if (index < 0)
                return;

            ARPayInvoiceView view = new ARPayInvoiceView();
            view.BindingContext = new ARPayInvoiceViewModel(navigation, ar, invoices[index]);
            await navigation.PushAsync(view, false);
        }

        private string describe(ARInvoice invoice)
        {
            float paid = ar.Payments.Where(x => x.Number == invoice.Number).Sum(x => x.Paid);
            string text = invoice.NumberDisplay + " " + invoice.Date + " " + invoice.Amount.ToString("0.00");
            if (paid > 0)
                text += " PAID " + paid.ToString("0.00");
            if (paid > 0 && paid < invoice.Amount)
                text += " UNPAID " + (invoice.Amount - paid).ToString("0.00");
            return text;
        }

        private void clearMethod()
        {
            if (sent)
                return;

            ar.Cash = 0;
            ar.Check = 0;
            ar.CheckNumber = "";
            ar.Total = 0;
            ar.Payments.Clear();
            ar.Applied = 0;
            ar.Save();
            NotifyPropertyChanged(null);
        }

        /// <summary>
        /// The document and its payments are sent and checked: an error stops the send, a warning
        /// lets the user go back. Once finished it keeps its confirmation number.
        /// </summary>
        private async void sendMethod()
        {
            if (sent)
                return;

            WebApiSend api = new WebApiSend();
            await ShowWaitScreen("sending...");
            SendARResponse stored = await api.AR(settings.User, ar);
            SendPaymentResponse payments = stored?.Status == 1 ? await api.Payments(settings.User, ar, ar.Payments) : null;
            CheckARResponse check = payments?.Status == 1 ? await api.CheckAR(settings.User, ar) : null;
            await HideWaitScreen();

            if (check?.Status != 1)
            {
                await DisplayAlert("Send", "Not sent. " + (check?.Message ?? payments?.Message ?? stored?.Message ?? ""), "Okay");
                return;
            }
            if (!await accepted("Send", check.Alerts))
                return;

            await ShowWaitScreen("finishing...");
            FinishARResponse finished = await api.Finish(settings.User, ar);
            await HideWaitScreen();
            if (string.IsNullOrEmpty(finished?.ConfirmationNumber))
            {
                await DisplayAlert("Send", "Not sent. " + (finished?.Message ?? ""), "Okay");
                return;
            }

            ar.ConfirmationNumber = finished.ConfirmationNumber;
            ar.SentOn = DateTime.Now;
            ar.Save();
            NotifyPropertyChanged(null);
            await DisplayAlert("Send", PrimaryHeaderDisplayString + ": " + ar.ConfirmationNumber, "Okay");
        }

        #endregion
    }
}
