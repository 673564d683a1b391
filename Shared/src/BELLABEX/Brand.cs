using System;
using Shared;
using Shared.Converters;
using Xamarin.Forms;

namespace BELLABEX
{
    /// <summary>
    /// The BELLABEX brand: its names, splash texts, logos and colours. Its service URL is the
    /// supplier's, read from the BELLABEX_SERVICE_URL environment variable that the start sets.
    /// </summary>
    public class Brand : IBrand
    {
        public string ClientName => "BELLABEX";
        public string CustomSplashText => "ORDER ENTRY";
        public string SupplierCode => "BELLABEX";
        public string AppCenterKeyAndroid => "";
        public string AppCenterKeyIOS => "";
        public string AppCenterKeyUWP => "";
        public bool HasTapToStartText => true;
        public string TapHereToStartText => "TAP HERE TO START";
        public bool AllowIOSPrinting => false;

        /// <summary>
        /// A route of the service, as the help links of a configuration are.
        /// </summary>
        public string DefaultHelpURL => "/assets/help.html";

        /// <summary>
        /// Empty when the variable is not set.
        /// </summary>
        public string ServiceURL => Environment.GetEnvironmentVariable("BELLABEX_SERVICE_URL") ?? "";

        public bool UseProcedureBackgroundColors => false;
        public bool UseProcedureLogo => false;

        public void ApplyResources()
        {
            ResourceDictionary resources = Application.Current.Resources;
            resources["colorBackgroundDark"] = Color.FromHex("#3A3A3A");
            resources["colorBackgroundLight"] = Color.FromHex("#C8102E");
            resources["fontDark"] = Color.FromHex("#252525");
            resources["fontLight"] = Color.White;
            resources["TextColor"] = Color.FromHex("#252525");
            resources["colorUom1"] = Color.FromHex("#3A3A3A");
            resources["colorUom2"] = Color.FromHex("#6B6B6B");
            resources["colorUom3"] = Color.FromHex("#C8102E");
            resources["componentText"] = "COMPONENTS";
            resources["prebookText"] = "PREBOOK";
            resources["historyText"] = "HISTORY";
            resources["clientLogo"] = GetLogo();
            resources["pageStyle"] = new Style(typeof(Page)) { Setters = { new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.White } } };
            resources["TappedItemConverter"] = new TappedItemConverter();
            resources["TextChangedConverter"] = new TextChangedConverter();
        }

        public ImageSource GetLogo()
        {
            return ImageSource.FromResource("BELLABEX.Resources.logo.png", typeof(Brand).Assembly);
        }

        public ImageSource GetTapToStartLogo()
        {
            return ImageSource.FromResource("BELLABEX.Resources.tap_to_start.png", typeof(Brand).Assembly);
        }
    }
}
