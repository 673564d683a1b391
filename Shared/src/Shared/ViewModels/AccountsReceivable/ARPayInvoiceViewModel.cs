using System.Collections.ObjectModel;
using System.Linq;
using Shared.Commands;
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Headers;
using Shared.ViewModels.Base;
using Shared.WebApi.Objects;
using Xamarin.Forms;
using HamburgerMenuItem = Shared.Legacy.Objects.HamburgerMenuItem;

namespace Shared.ViewModels.AccountsReceivable
{
    /// <summary>
    /// The payment of one invoice of an AR document. While the paid amount is typed, the
    /// collected amount still unallocated and the invoice's unpaid amount follow it; Pay In Full
    /// pays the whole invoice; Apply keeps the amount as the invoice's payment (none once it is
    /// zero) and the document's applied total.
    /// </summary>
    public class ARPayInvoiceViewModel : BaseViewModel
    {
        #region Class Variables

        private AR ar;
        private ARInvoice invoice;
        private string paid;

        #endregion

        #region Public Properties

        public override string PrimaryHeaderDisplayString => ar.Customers.FirstOrDefault()?.Name ?? "";

        public override string SecondaryHeaderDisplayString => ar.Types.FirstOrDefault()?.Description ?? "";

        public string SlideoutHeaderString => "AR MENU";

        public ObservableCollection<HamburgerMenuItem> HamburgerMenuItems { get; } = new ObservableCollection<HamburgerMenuItem>() { new HamburgerMenuItem("HOME") };

        public Command<HamburgerMenuItem> SlideoutCommand { get; set; }

        public string NumberDisplay => invoice.NumberDisplay;
        public string Date => invoice.Date;
        public string Description => invoice.Description;
        public string Total => invoice.Amount.ToString("0.00");

        public string Paid
        {
            get
            {
                return paid;
            }
            set
            {
                paid = value;
                NotifyPropertyChanged("Paid");
            }
        }

        /// <summary>
        /// What is collected less what is paid on the other invoices and on this one.
        /// </summary>
        public string Remainder => (ar.Total - ar.Payments.Where(x => x.Number != invoice.Number).Sum(x => x.Paid) - amount).ToString("0.00");

        public string Unpaid => (invoice.Amount - amount).ToString("0.00");

        public Command<string> TextChangedCommand { get; set; }
        public TapCommand FullCommand { get; set; }
        public TapCommand ApplyCommand { get; set; }

        #endregion

        #region Constructor

        public ARPayInvoiceViewModel(INavigation navigation, AR ar, ARInvoice invoice) : base(navigation)
        {
            this.ar = ar;
            this.invoice = invoice;
            paid = ar.Payments.Where(x => x.Number == invoice.Number).Sum(x => x.Paid).ToString("0.00");

            SlideoutCommand = new Command<HamburgerMenuItem>(async (item) => await navigation.PopToRootAsync(false));
            TextChangedCommand = new Command<string>((text) => amountsChanged());
            FullCommand = new TapCommand(() => { Paid = Total; amountsChanged(); });
            ApplyCommand = new TapCommand(applyMethod, 500);
        }

        #endregion

        #region Private Methods

        private float amount => ARMenuViewModel.amount(paid);

        private void amountsChanged()
        {
            NotifyPropertyChanged("Remainder");
            NotifyPropertyChanged("Unpaid");
        }

        private async void applyMethod()
        {
            ar.Payments.RemoveAll(x => x.Number == invoice.Number);
            if (amount > 0)
                ar.Payments.Add(new Payment { Number = invoice.Number, Paid = amount });
            ar.Applied = ar.Payments.Sum(x => x.Paid);
            ar.Save();
            await navigation.PopAsync(false);
        }

        #endregion
    }
}
