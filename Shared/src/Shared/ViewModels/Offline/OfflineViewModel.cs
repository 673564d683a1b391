/*
 * Screen for switching between online and offline mode and for choosing customers for offline
 * data. Every mode-dependent property reads settings.IsOffline. modeMedthod flips and saves that
 * flag, then reportPropertiesChanged raises a change for each of those properties and for the
 * header. On first appearance, retrieveCustomers loads customers from the web API and pre-selects
 * the ones whose numbers are saved in settings.Offline.Selected. SelectAllCommand selects or
 * clears every customer and refreshes the select-all label and icon.
 */
using Shared.Commands;
using Shared.Controls.Panels;
using Shared.Enums;
using Shared.Helpers.Offline;
using Shared.Resources;
using Shared.Setup;
using Shared.ViewCellModels.Items;
using Shared.ViewCellModels.Offline;
using Shared.ViewModels.Base;
using Shared.ViewPopups.Filtering;
using Shared.Views.Offline;
using Shared.WebApi;
using Shared.WebApi.Objects;
using System.Linq;
using System.Threading.Tasks;
using IxvoNix.DTO.Responses;

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net.Http;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Services;

namespace Shared.ViewModels.Offline
{
    /// <summary>
    /// OfflineViewModel.
    /// </summary>
    public class OfflineViewModel : BaseViewModel
    {
        #region Class Variables

        /// <summary>
        /// Created in the constructor from the base settings. It backs AllowModeToggle,
        /// AllowCustomerSelect and AllowDataRefresh.
        /// </summary>
        private SettingsReader settingsReader = null;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets a displayable string for the header body.
        /// </summary>
        public override string SecondaryHeaderDisplayString
        {
            get
            {
                return "OFFLINE DATA CONFIGURATION";
            }
        }

        /// <summary>
        /// Gets a value indicating whether toggling is allowable.
        /// </summary>
        public bool AllowModeToggle
        {
            get
            {
                // Only the TOGGLE offline mode allows switching; any other mode returns false.
                if (settingsReader.OfflineMode == OfflineMode.TOGGLE)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether allow customer selection.
        /// </summary>
        public bool AllowCustomerSelect
        {
            get
            {
                return settingsReader.OfflineCustomerSelect;
                
            }
        }

        /// <summary>
        /// Gets a value indicating whether to allow data refreshing.
        /// </summary>
        public bool AllowDataRefresh
        {
            get
            {
                return settingsReader.OfflineDataRefresh;
            }
        }

        /// <summary>
        /// Gets the calculated background color.
        /// </summary>
        public Color BackgroundColor
        {
            get
            {
                // The light and dark resources swap between BackgroundColor and ForegroundColor,
                // so the two always differ in each mode.
                if (settings.IsOffline)
                    return ResourceContainer.Get<Color>("colorBackgroundLight");
                else
                    return ResourceContainer.Get<Color>("colorBackgroundDark");
            }
        }


        /// <summary>
        /// Gets the calculated foreground color.
        /// </summary>
        public Color ForegroundColor
        {
            get
            {
                if (settings.IsOffline)
                    return ResourceContainer.Get<Color>("colorBackgroundDark");
                else
                    return ResourceContainer.Get<Color>("colorBackgroundLight");
            }
        }


        /// <summary>
        /// Gets the font color.
        /// </summary>
        public Color FontColor
        {
            get
            {
                if (settings.IsOffline)
                    return ResourceContainer.Get<Color>("fontDark");
                else
                    return ResourceContainer.Get<Color>("fontLight");
            }
        }


        /// <summary>
        /// Gets the current mode text.
        /// </summary>
        public string CurrentModeText
        {
            get
            {
                if (settings.IsOffline)
                    return "OFFLINE MODE";
                else
                    return "ONLINE MODE";
            }
        }


        /// <summary>
        /// Gets the mode icon.
        /// </summary>
        public ImageSource ModeIcon
        {
            get
            {
                if (settings.IsOffline)
                    return ImageSource.FromResource("Shared.Resources.Images.circle_offline.png");
                else
                    return ImageSource.FromResource("Shared.Resources.Images.circle_online.png");
            }
        }


        /// <summary>
        /// Gets a collection of customers.
        /// </summary>
        public ObservableCollection<OfflineCustomerViewCellModel> Customers { get; set; } = new ObservableCollection<OfflineCustomerViewCellModel>();

        /// <summary>
        /// Gets the allowable all text.
        /// </summary>
        public string AllText
        {
            get
            {
                // An empty list counts as not all selected. With 3 customers and 2 selected the
                // label offers SELECT ALL CUSTOMERS; with all 3 selected it offers CLEAR ALL
                // SELECTED.
                if (Customers.Any(x => !x.Selected) || Customers.Count == 0)
                    return "SELECT ALL CUSTOMERS";
                else
                    return "CLEAR ALL SELECTED";
            }
        }


        /// <summary>
        /// Gets the all icon.
        /// </summary>
        public ImageSource AllIcon
        {
            get
            {
                // Uses the same test as AllText, so the icon and the label always match.
                if (Customers.Any(x => !x.Selected) || Customers.Count == 0)
                    return ImageSource.FromResource("Shared.Resources.Images.circle_plus.png");
                else
                    return ImageSource.FromResource("Shared.Resources.Images.circle_minus.png");
            }
        }

        /// <summary>
        /// Gets the last download message.
        /// </summary>
        public string LastDownloadMessage
        {
            get
            {
                // Always empty in this view model.
                return "";
            }
        }

        #endregion

        #region Command Properties

        /// <summary>
        /// Select all command.
        /// </summary>
        public TapCommand SelectAllCommand { get; set; }

        /// <summary>
        /// Toggles between modes.
        /// </summary>
        public TapCommand ModeCommand { get; set; }
        
        /// <summary>
        /// Edit asset command.
        /// </summary>
        public TapCommand AssetCommand { get; set; }

        /// <summary>
        /// Governs getting stuff.
        /// </summary>
        public TapCommand GetCommand { get; set; }


        #endregion


        #region Constructor

        public OfflineViewModel(INavigation navigation) : base(navigation)
        {
            settingsReader = new SettingsReader(settings);

            // Each command is bound to a private handler below.
            ModeCommand = new TapCommand(modeMedthod);
            SelectAllCommand = new TapCommand(selectAllMethod);

            AssetCommand = new TapCommand(assetMethod);
            GetCommand = new TapCommand(getMethod);

        }

        #endregion


        #region Public Methods


        /// <summary>
        /// Note the new ViewAppearing - we arenot using Appearing and Disappearing as we have multiple root pages.
        /// </summary>
        public override void ViewAppearing(bool firstApperance)
        {
            // Customers load only on the first appearance. Later appearances keep the list and any
            // selections the user made.
            if (firstApperance)
            {
                retrieveCustomers();
            }

            base.ViewAppearing(firstApperance);
        }

        #endregion


        #region Private Methods

        /// <summary>
        /// async void, so ViewAppearing does not wait for it. The wait screen covers the load.
        /// </summary>
        private async void retrieveCustomers()
        {
            await ShowWaitScreen("retrieving offline customers...");

            // Cleared before the fetch so a reload does not add duplicate rows.
            Customers.Clear();

            WebApiOffline api = new WebApiOffline();
            OfflineResponse response = await api.Customers(settings.User);

            // Set of saved customer numbers for fast lookup; duplicate saved numbers collapse into
            // one.
            HashSet<string> selectedCustomerNumbers = new HashSet<string>(settings.Offline.Selected);

            foreach (var customer in response.Customers)
            {
                OfflineCustomerViewCellModel vm = new OfflineCustomerViewCellModel(customer);

                // Only customers saved in settings start as selected; the rest keep the cell
                // model's default.
                if (selectedCustomerNumbers.Contains(customer.Number))
                {
                    vm.Selected = true;
                }

                Customers.Add(vm);
            }

            // The collection is not replaced, but the notice lets bindings on Customers re-read it
            // after the bulk load.
            NotifyPropertyChanged("Customers");

            await HideWaitScreen();
        }

        

        private void selectAllMethod()
        {
            // If any customer is unselected, all become selected; otherwise all are cleared. On an
            // empty list neither loop changes anything.
            if (Customers.Any(x => !x.Selected))
            {
                foreach (var customer in Customers)
                {
                    customer.Selected = true;
                }
            }
            else
            {
                foreach (var customer in Customers)
                {
                    customer.Selected = false;
                }
            }
            // Only the select-all label and icon are refreshed here; each row reflects its own
            // cell model.
            reportSelectableChanged();
        }

        private void reportSelectableChanged()
        {
            NotifyPropertyChanged("AllText");
            NotifyPropertyChanged("AllIcon");
        }

        private void assetMethod()
        {
            OfflineAssetView view = new OfflineAssetView();
            // The push is not awaited.
            navigation.PushAsync(view, false);
        }

        private void modeMedthod()
        {
            // The new mode is saved right away, so it lasts beyond this screen; the change notices
            // follow.
            settings.IsOffline = !settings.IsOffline;
            settings.Save();
            reportPropertiesChanged();
        }

        private void reportPropertiesChanged()
        {
            NotifyPropertyChanged("CurrentModeText");
            NotifyPropertyChanged("BackgroundColor");
            NotifyPropertyChanged("ForegroundColor");
            NotifyPropertyChanged("FontColor");
            NotifyPropertyChanged("ModeIcon");
            // The header depends on the mode as well, so it is refreshed along with the screen's
            // own properties.
            NotifyHeaderChanges();
        }

        private async void getMethod()
        {
        }

        private async Task promptForOfflineMode()
        {
            // Asks only when online. A yes sets IsOffline and refreshes the display but does not
            // call settings.Save.
            if (!settings.IsOffline)
            {
                if (await DisplayAlert("Offline Mode", "You are about to download offline data, but are not in offline mode.  Would you like to enter offline mode when your download is complete?", "Yes, Go Offline", "No, Stay Online"))
                {
                    settings.IsOffline = true;
                    reportPropertiesChanged();
                }
            }
        }

        #endregion


    }
}
