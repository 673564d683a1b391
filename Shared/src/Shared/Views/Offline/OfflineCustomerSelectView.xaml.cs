/*
 * Lists every given customer as a row. A row starts out ticked when its customer number is in the
 * saved offline selection. Download collects the ticked customers' numbers and passes them to the
 * OnCustomersSelected callback, so the caller decides what to download. The page never writes the
 * selection back to Settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Shared.Commands;
using Shared.Controls.Pages;
using Shared.Ordering.Auxiliary;
using Shared.Setup;
using Shared.ViewCellModels.Offline;
using Shared.ViewModels.Base;
using Shared.WebApi.Objects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.Views.Offline
{
    /// <summary>
    /// The customers offline data can be downloaded for, those downloaded last time selected.
    /// Download hands the numbers of the selected ones to OnCustomersSelected.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OfflineCustomerSelectView : MOBIContentPage
    {
        public Action<List<string>> OnCustomersSelected;

        private List<Customer> customers;
        private List<OfflineCustomerViewCellModel> rows;

        public OfflineCustomerSelectView(OfflineCustomersConfig config, List<Customer> customers)
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            BindingContext = new BaseViewModel(Navigation);

            // A null list becomes an empty one, so the page shows no rows and Download can only
            // raise the alert.
            this.customers = customers ?? new List<Customer>();
            List<string> selected = Settings.Instance.Offline.Selected;
            // Rows are built in the same order as customers, and download pairs them by index, so
            // both lists must stay the same length and order.
            rows = this.customers.Select(x => new OfflineCustomerViewCellModel(x) { Selected = selected.Contains(x.Number) }).ToList();
            lstCustomers.ItemsSource = rows;
            btnDownload.Command = new TapCommand(download, 500);
        }

        private async void download()
        {
            // For customers A, B and C with only row 1 ticked, numbers holds just B's number.
            List<string> numbers = customers.Where((x, i) => rows[i].Selected).Select(x => x.Number).ToList();
            // With nothing ticked, the user gets an alert and the callback is not called.
            if (numbers.Count == 0)
            {
                await DisplayAlert("Offline", "Please select the customers to download.", "Okay");
                return;
            }
            // If no callback is set, the selection is dropped silently.
            OnCustomersSelected?.Invoke(numbers);
        }
    }
}
