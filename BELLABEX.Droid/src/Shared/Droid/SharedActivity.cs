using System.Collections.Generic;
using Android.OS;
using Shared.Controls.Pages;
using Shared.Droid.Objects.Hardware;
using Shared.ServiceInterfaces;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Shared.Droid
{
    /// <summary>
    /// The activity every brand's MainActivity derives from: it starts Forms, registers the
    /// platform's key click and device services, sets up the device's
    /// hardware scanner (Zebra through DataWedge, Cipherlab through its reader service, as the
    /// maker says) and loads the App that the brand's IApplicationFactory builds.
    /// </summary>
    public class SharedActivity : FormsAppCompatActivity, Com.Cipherlab.Barcodebase.IReaderCallback
    {
        /// <summary>
        /// One DataWedge barcode plug-in parameter.
        /// </summary>
        public class ZebraBundleKeyValue
        {
            public string Key { get; set; }
            public string Value { get; set; }
        }

        private CipherlabScanner cipherlabScanner;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            Forms.Init(this, bundle);
            DependencyService.Register<IAudio, Objects.Audio>();
            DependencyService.Register<IDevice, Objects.DroidDevice>();

            string manufacturer = (Build.Manufacturer ?? "").ToLower();
            if (manufacturer.Contains("zebra"))
            {
                new ZebraScanner().Initialize(this);
            }
            else if (manufacturer.Contains("cipherlab"))
            {
                cipherlabScanner = new CipherlabScanner();
                cipherlabScanner.Initialize(this);
            }

            LoadApplication(DependencyService.Get<IApplicationFactory>().Create());
        }

        /// <summary>
        /// The brand's DataWedge barcode parameters, added to the scanner profile; none by default.
        /// </summary>
        public virtual IEnumerable<ZebraBundleKeyValue> GetZebraScanParameters()
        {
            return new List<ZebraBundleKeyValue>();
        }

        /// <summary>
        /// A Cipherlab read goes to the page on top as a DataWedge read does, while the reader is enabled.
        /// </summary>
        public void OnDecodeComplete(string data)
        {
            if (cipherlabScanner == null || !cipherlabScanner.Enabled || string.IsNullOrEmpty(data))
                return;

            Device.BeginInvokeOnMainThread(() =>
            {
                string decoded = data.Replace("\n", "").Replace("\r", "").Trim();
                if (((NavigationPage)Application.Current.MainPage).CurrentPage is MOBIContentPage page)
                {
                    page.ClearHookedControl(true);
                    page.TryToFeedHookedInput(decoded, -1, true);
                    page.TryToExecuteTheHooker();
                }
            });
        }
    }
}
