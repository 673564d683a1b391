/*
 * Second version of the offline configuration screen: separate go-online and go-offline buttons,
 * plus a refresh area driven by offlineDataStatus. On every appearance checkIfNewOfflineData sets
 * that status and refreshes the refresh-area properties. GetCommand, and goOfflineMethod when data
 * is due, run getMethod. getMethod may offer to switch to offline mode, then downloads only for
 * the Refresh or Request states. It downloads either through a customer selection view whose
 * callback is getOfflineData, or by calling getOfflineData directly with the user's ID.
 * getOfflineData requests or refreshes data according to the status and goes back on success.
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
    /// OfflineViewModelV2.
    /// </summary>
    public class OfflineViewModelV2 : BaseViewModel
    {
        #region Class Variables

        private SettingsReader settingsReader = null;
        /// <summary>
        /// Starts at Checking, so the refresh area shows the checking message and getMethod ignores
        /// taps until checkIfNewOfflineData sets a real state.
        /// </summary>
        private OfflineDataStatus offlineDataStatus = OfflineDataStatus.Checking;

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
        /// Gets the calculated background color.
        /// </summary>
        public Color BackgroundColor
        {
            get
            {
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
        /// Gets the opposite mode text.
        /// </summary>
        public string OppositeModeText
        {
            get
            {
                // Always the reverse of CurrentModeText.
                if (!settings.IsOffline)
                    return "OFFLINE MODE";
                else
                    return "ONLINE MODE";
            }
        }

        /// <summary>
        /// Gets the online button text.
        /// </summary>
        public string OnlineButtonText
        {
            get
            {
                // The button for the current mode reads as a status in light gray on dim gray; the
                // other button is an action in white on the dark background.
                if (settings.IsOffline)
                    return "GO ONLINE";
                else
                    return "YOU ARE WORKING IN ONLINE MODE";
            }
        }

        /// <summary>
        /// Gets the online text color.
        /// </summary>
        public Color OnlineButtonTextColor
        {
            get
            {
                if (settings.IsOffline)
                    return Color.White;
                else
                    return Color.LightGray;
            }
        }

        /// <summary>
        /// Gets the online background color.
        /// </summary>
        public Color OnlineBackgroundColor
        {
            get
            {
                if (settings.IsOffline)
                    return ResourceContainer.Get<Color>("colorBackgroundDark");
                else
                    return Color.DimGray;
            }
        }


        /// <summary>
        /// Gets the online border color.
        /// </summary>
        public Color OnlineBorderColor
        {
            get
            {
                if (settings.IsOffline)
                    return ResourceContainer.Get<Color>("colorBackgroundLight");
                else
                    return Color.LightGray;
            }
        }

        /// <summary>
        /// Gets the offline button text.
        /// </summary>
        public string OfflineButtonText
        {
            get
            {
                if (settings.IsOffline)
                    return "YOU ARE WORKING IN OFFLINE MODE";
                else
                    return "GO OFFLINE";
            }
        }

        /// <summary>
        /// Gets the offline text color.
        /// </summary>
        public Color OfflineButtonTextColor
        {
            get
            {
                if (settings.IsOffline)
                    return Color.LightGray;
                else
                    return Color.White;
            }
        }

        /// <summary>
        /// Gets the offline background color.
        /// </summary>
        public Color OfflineBackgroundColor
        {
            get
            {
                // Mirror of OnlineBackgroundColor, so exactly one of the two buttons is dim gray
                // at a time.
                if (settings.IsOffline)
                    return Color.DimGray;
                else
                    return ResourceContainer.Get<Color>("colorBackgroundDark");
            }
        }


        /// <summary>
        /// Gets the offline border color.
        /// </summary>
        public Color OfflineBorderColor
        {
            get
            {
                if (!settings.IsOffline)
                    return ResourceContainer.Get<Color>("colorBackgroundLight");
                else
                    return Color.LightGray;
            }
        }

        /// <summary>
        /// Gets the refresh background color.
        /// </summary>
        public Color RefreshBackgroundColor
        {
            get
            {
                // Only Refresh and Request get highlight colors; Checking, UpToDate and None stay
                // dim gray. These match the states in which getMethod does not download.
                var color = Color.DimGray;
                switch(offlineDataStatus)
                {
                    case OfflineDataStatus.Refresh:
                    case OfflineDataStatus.Request:
                        color = ResourceContainer.Get<Color>("colorBackgroundDark");
                        break;
                }
                return color; 
            }
        }

        /// <summary>
        /// Gets the refresh border color.
        /// </summary>
        public Color RefreshBorderColor
        {
            get
            {
                var color = Color.LightGray;
                switch (offlineDataStatus)
                {
                    case OfflineDataStatus.Refresh:
                    case OfflineDataStatus.Request:
                        color = ResourceContainer.Get<Color>("colorBackgroundLight");
                        break;
                }
                return color;
            }
        }


        /// <summary>
        /// Gets the refresh data message.
        /// </summary>
        public string RefreshDataMessage
        {
            get
            {
                // None has no case and maps to an empty message.
                var msg = "";
                switch (offlineDataStatus)
                {
                    case OfflineDataStatus.Checking:
                        msg = "CHECKING OFFLINE DATA...";
                        break;
                    case OfflineDataStatus.Refresh:
                        // The message spans two lines.
                        msg = "NEW OFFLINE DATA AVAILABLE\r\nTAP TO REFRESH";
                        break;
                    case OfflineDataStatus.UpToDate:
                        msg = "YOUR OFFLINE DATA IS UP TO DATE";
                        break;
                    case OfflineDataStatus.Request:
                        msg = "REQUEST OFFLINE DATA";
                        break;
                }
                return msg;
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
                if (Customers.Any(x => !x.Selected) || Customers.Count == 0)
                    return ImageSource.FromResource("Shared.Resources.Images.circle_plus.png");
                else
                    return ImageSource.FromResource("Shared.Resources.Images.circle_minus.png");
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
        /// Gets the last download message.
        /// </summary>
        public string LastDownloadMessage
        {
            get
            {
                // PreviousDataDateTime decides whether anything was downloaded; the message text
                // then uses LastDownloadDateTime. With 3 saved customers it reads "DOWNLOADED 3
                // CUSTOMERS ON" plus a 12-hour time with AM or PM; with 0 or 1 it uses the shorter
                // form.
                if (!settings.Offline.PreviousDataDateTime.HasValue)
                    return "NO OFFLINE DATA DOWNLOADED";
                var dif = DateTime.Now.Subtract(settings.Offline.LastDownloadDateTime.GetValueOrDefault());
                if (settings.Offline.Selected.Count > 1)
                    return "DOWNLOADED " + settings.Offline.Selected.Count + " CUSTOMERS ON " + settings.Offline.LastDownloadDateTime.Value.ToString("MM/dd/yy hh:mm tt");
                else
                    return "DOWNLOAD ON " + settings.Offline.LastDownloadDateTime.Value.ToString("MM/dd/yy hh:mm tt");
            }
        }

        #endregion

        #region Command Properties

        /// <summary>
        /// Governs working online.
        /// </summary>
        public TapCommand GoOnlineCommand { get; set; }
        

        /// <summary>
        /// Governs working offline.
        /// </summary>
        public TapCommand GoOfflineCommand { get; set; }
        
        /// <summary>
        /// Governs getting stuff.
        /// </summary>
        public TapCommand GetCommand { get; set; }

        #endregion


        #region Constructor

        public OfflineViewModelV2(INavigation navigation) : base(navigation)
        {
            settingsReader = new SettingsReader(settings);

            GoOnlineCommand = new TapCommand(goOnlineMethod);
            GoOfflineCommand = new TapCommand(goOfflineMethod);
            
            GetCommand = new TapCommand(getMethod);

        }

        #endregion


        #region Public Methods


        /// <summary>
        /// Note the new ViewAppearing - we arenot using Appearing and Disappearing as we have multiple root pages.
        /// </summary>
        public override void ViewAppearing(bool firstApperance)
        {
            // Unlike the first version, this runs on every appearance, so the status is checked
            // again after returning from the download views.
            base.ViewAppearing(firstApperance);
            checkIfNewOfflineData();
        }
        #endregion


        #region Private Methods

        private async void checkIfNewOfflineData()
        {
            // With customer selection enabled, the status goes straight to Request without asking
            // the server.
            if (settingsReader.OfflineCustomerSelect)
            {
                offlineDataStatus = OfflineDataStatus.Request;
            }
            else
            {
                offlineDataStatus = OfflineDataStatus.Checking;
                var offlineHelper = new OfflineHelper(navigation, settings);
                // Data that is not available means Request. Data that is available is checked for
                // newness: Refresh if new, UpToDate if not.
                if (await offlineHelper.IsDataAvailable())
                {
                    if (await offlineHelper.IsDataNew())
                        offlineDataStatus = OfflineDataStatus.Refresh;
                    else
                        offlineDataStatus = OfflineDataStatus.UpToDate;

                }
                else
                {
                    offlineDataStatus = OfflineDataStatus.Request;
                }
            }

            // Only the refresh-area properties depend on the status, so only these are announced.
            NotifyPropertyChanged("RefreshBackgroundColor");
            NotifyPropertyChanged("RefreshBorderColor");
            NotifyPropertyChanged("RefreshDataMessage");
        }


        private void goOnlineMethod()
        {
            // Saves even when already online, unlike goOfflineMethod, which returns early.
            settings.IsOffline = false;
            settings.Save();
            // A null name is passed instead of listing each property; under the
            // INotifyPropertyChanged convention a null name marks all properties as changed.
            NotifyPropertyChanged(null);
            NotifyHeaderChanges();
        }

        private void goOfflineMethod()
        {
            // Already offline means no change and no automatic download.
            if (settings.IsOffline)
                return;

            settings.IsOffline = true;
            settings.Save();
            NotifyPropertyChanged(null);
            NotifyHeaderChanges();

            // Switching to offline starts a download right away when new or first-time data is
            // due.
            if (offlineDataStatus == OfflineDataStatus.Refresh || offlineDataStatus == OfflineDataStatus.Request)
                getMethod();
        }

        private void reportPropertiesChanged()
        {
            NotifyPropertyChanged(null);
            NotifyPropertyChanged("CurrentModeText");
            NotifyPropertyChanged("OppositeModeText");
            NotifyPropertyChanged("BackgroundColor");
            NotifyPropertyChanged("ForegroundColor");
            NotifyPropertyChanged("FontColor");
            NotifyPropertyChanged("ModeIcon");
            NotifyHeaderChanges();
        }

        private async void getMethod()
        {
            // Offers to go offline only when online. If the user declines, the download below
            // still goes ahead in online mode.
            if (!settings.IsOffline)
            {
                await promptForOfflineMode();
            }

            // Only Refresh and Request continue to the download.
            if (offlineDataStatus == OfflineDataStatus.Checking || offlineDataStatus == OfflineDataStatus.UpToDate || offlineDataStatus == OfflineDataStatus.None)
                return;

            if (settingsReader.OfflineCustomerSelect)
            {
                await ShowWaitScreen("retrieving offline customer set...");

                WebApiOffline api = new WebApiOffline();
                OfflineResponse response = await api.Customers(settings.User);

                // The view gets the server's config and customers; its selection callback runs
                // getOfflineData with the chosen numbers.
                OfflineCustomerSelectView view = new OfflineCustomerSelectView(response.Config, response.Customers);
                view.OnCustomersSelected = getOfflineData;

                // The wait screen is hidden before the selection view is pushed.
                await HideWaitScreen();

                await navigation.PushAsync(view, false);
            }
            else
            {
                // Without customer selection, the list holds a single entry, the user's UserId
                // property value, or null if there is none.
                string userID = settings.User.Properties.FirstOrDefault(x => x.Key == "UserId")?.Value;
                getOfflineData(new List<string>() { userID });
            }
            
        }

        private async void getOfflineData(List<string> customers)
        {
            bool wasSuccessful = false;

            OfflineHelper helper = new OfflineHelper(navigation, settings);

            // Request sends the customer list; Refresh ignores it.
            if (offlineDataStatus == OfflineDataStatus.Request)
            {
                wasSuccessful = await helper.Request(customers);
            }
            else
            {
                wasSuccessful = await helper.Refresh();
            }

            // On failure the screen stays as it is and the status is not checked again here.
            if (wasSuccessful)
            {
                NotifyPropertyChanged("LastDownloadMessage");
                BackMethod();
            }
        }

        private async Task promptForOfflineMode()
        {
            if (!settings.IsOffline)
            {
                if (await DisplayAlert("Offline Mode", "You are about to download offline data, but are not in offline mode.  Would you like to enter offline mode when your download is complete?", "Yes, Go Offline", "No, Stay Online"))
                {
                    // Sets the mode and refreshes the display without calling settings.Save.
                    settings.IsOffline = true;
                    reportPropertiesChanged();
                }
            }
        }

        #endregion


        #region Enums

        /// <summary>
        /// The state of the offline data.
        /// </summary>
        private enum OfflineDataStatus
        {
            /// <summary>
            /// None is never assigned in this class; getMethod and the refresh colors treat it like
            /// UpToDate.
            /// </summary>
            None,
            Checking,
            Refresh,
            UpToDate,
            Request
        }

        #endregion


    }
}
