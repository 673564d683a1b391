/*
 * Starts the app as its launcher activity, keeps screen-size, orientation and keyboard changes
 * from restarting it, and hands the tab bar and toolbar layouts to the shared base activity.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Shared.Droid;
using MediaManager;

namespace BELLABEX.Droid
{
    [Activity(Label = "IXMETOR Mobile", 
              Icon = "@drawable/icon",                
              Theme = "@style/MainTheme",
              MainLauncher = true, 
              ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.Keyboard | ConfigChanges.KeyboardHidden)]
    public class MainActivity : SharedActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            // Assigned before base.OnCreate so the layouts are set when the base setup runs.
            TabLayoutResource = Resource.Layout.Tabbar;
            ToolbarResource = Resource.Layout.Toolbar;

            base.OnCreate(bundle);
        }

    }
}
