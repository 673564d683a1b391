/*
 * Configures the device's scanning service through broadcast intents and routes its scan results
 * into the app's current page. Initialize sends three configuration commands for one profile named
 * after the app: one for the barcode plugin with automatic scanner selection plus extra settings
 * from the activity, bound to this package and all its activities; one turning keystroke output
 * off; and one turning intent output on with the action packageName + ".ACTION". It then registers
 * a receiver for that action, so each scan arrives in OnReceive and is fed to the visible page's
 * hooked input.
 */
using Android.Content;
using Android.OS;
using CustomRenderer.Droid;
using System;
using Xamarin.Forms;

namespace Shared.Droid.Objects.Hardware
{
    public class ZebraScanner
    {
        /// <summary>
        /// Both names come from the app's metadata, so the profile name and intent action follow
        /// the app's identity.
        /// </summary>
        protected string packageName => Xamarin.Essentials.AppInfo.PackageName; // Package name of the app
        protected string profileName => Xamarin.Essentials.AppInfo.Name; // Profile name of the app

        /// <summary>
        /// Call with the activity that will own the receiver; each call sends the commands again
        /// and registers another receiver.
        /// </summary>
        public void Initialize(SharedActivity mainActivity)
        {
			Bundle profile_bundle = new();
			profile_bundle.PutString("PROFILE_NAME", profileName);
			profile_bundle.PutString("PROFILE_ENABLED", "true");
			profile_bundle.PutString("CONFIG_MODE", "CREATE_IF_NOT_EXIST");
			Bundle plugin_config_bundle = new();
			plugin_config_bundle.PutString("PLUGIN_NAME", "BARCODE");
			plugin_config_bundle.PutString("RESET_CONFIG", "true");
			Bundle params_bundle = new();
			params_bundle.PutString("scanner_selection", "auto");
			params_bundle.PutString("scanner_input_enabled", "true");

            // Extra parameters from the activity are put after the defaults, so a key repeated
            // there replaces the default value in the bundle.
            foreach (SharedActivity.ZebraBundleKeyValue thisSetting in mainActivity.GetZebraScanParameters())
                params_bundle.PutString(thisSetting.Key, thisSetting.Value);

            plugin_config_bundle.PutBundle("PARAM_LIST", params_bundle);
			profile_bundle.PutBundle("PLUGIN_CONFIG", plugin_config_bundle);
			Bundle app_config = new Bundle();
			app_config.PutString("PACKAGE_NAME", packageName);
			// The wildcard activity list associates the profile with every activity of this
			// package.
			app_config.PutStringArray("ACTIVITY_LIST", new string[] { "*" });
			profile_bundle.PutParcelableArray("APP_LIST", new Bundle[] { app_config });

			Intent i = new Intent();
			i.SetAction("com.symbol.datawedge.api.ACTION");
			i.PutExtra("com.symbol.datawedge.api.SET_CONFIG", profile_bundle);
			mainActivity.SendBroadcast(i);

			// Keystroke output is turned off and intent output turned on for the same profile,
			// whose intent action the receiver below listens for.
			disableKeystroke(mainActivity);
			enableIntent(mainActivity);

            // This action string must match the intent_action set in enableIntent, or scans will
            // not reach the receiver.
            myBroadcastReceiver receiver = new myBroadcastReceiver(packageName + ".ACTION");

            if (Build.VERSION.SdkInt >= BuildVersionCodes.Tiramisu)
            {
                // On Android 13 and later the overload that takes a flags value is used.
                mainActivity.RegisterReceiver(receiver, new IntentFilter(packageName + ".ACTION"), ActivityFlags.GrantWriteUriPermission);
            }
            else
                mainActivity.RegisterReceiver(receiver, new IntentFilter(packageName + ".ACTION"));
		}

		private void disableKeystroke(SharedActivity mainActivity)
		{
			Bundle profile_bundle = new Bundle();
			profile_bundle.PutString("PROFILE_NAME", profileName);
			profile_bundle.PutString("PROFILE_ENABLED", "true");
			profile_bundle.PutString("CONFIG_MODE", "CREATE_IF_NOT_EXIST");
			Bundle plugin_config_bundle = new Bundle();
			plugin_config_bundle.PutString("PLUGIN_NAME", "KEYSTROKE");
			Bundle params_bundle = new Bundle();
			params_bundle.PutString("keystroke_output_enabled", "false");
			params_bundle.PutString("keystroke_action_char", "13");
			plugin_config_bundle.PutBundle("PARAM_LIST", params_bundle);
			profile_bundle.PutBundle("PLUGIN_CONFIG", plugin_config_bundle);

			Intent i = new Intent();
			i.SetAction("com.symbol.datawedge.api.ACTION");
			i.PutExtra("com.symbol.datawedge.api.SET_CONFIG", profile_bundle);
			i.PutExtra("SEND_RESULT", "true");
			i.PutExtra("COMMAND_IDENTIFIER", "KEYSTROKE_API");
			mainActivity.SendBroadcast(i);
		}

		/// <summary>
		/// Points intent output at packageName + ".ACTION", the same action the receiver registered
		/// in Initialize filters on.
		/// </summary>
		private void enableIntent(SharedActivity mainActivity)
		{
			Bundle profile_bundle = new Bundle();
			Bundle plugin_config_bundle = new Bundle();
			Bundle params_bundle = new Bundle();
			params_bundle.PutString("intent_output_enabled", "true");
			params_bundle.PutString("intent_action", packageName + ".ACTION");
			params_bundle.PutInt("intent_delivery", 2);
			plugin_config_bundle.PutString("PLUGIN_NAME", "INTENT");
			plugin_config_bundle.PutString("RESET_CONFIG", "false");
			plugin_config_bundle.PutBundle("PARAM_LIST", params_bundle);
			profile_bundle.PutBundle("PLUGIN_CONFIG", plugin_config_bundle);
			profile_bundle.PutString("PROFILE_NAME", profileName);
			profile_bundle.PutString("PROFILE_ENABLED", "true");
			profile_bundle.PutString("CONFIG_MODE", "CREATE_IF_NOT_EXIST");

			Intent i = new Intent();
			i.SetAction("com.symbol.datawedge.api.ACTION");
			i.PutExtra("com.symbol.datawedge.api.SET_CONFIG", profile_bundle);
			i.PutExtra("SEND_RESULT", "true");
			i.PutExtra("COMMAND_IDENTIFIER", "INTENT_API");
			mainActivity.SendBroadcast(i);
		}

		[BroadcastReceiver(Enabled = true)]
        public class myBroadcastReceiver : BroadcastReceiver
        {
            /// <summary>
            /// Action to accept, compared case-insensitively in OnReceive.
            /// </summary>
            string actionName;

            /// <summary>
            /// Parameterless constructor, which the platform needs to instantiate a receiver
            /// declared with the BroadcastReceiver attribute.
            /// </summary>
            public myBroadcastReceiver()
            {
            }

            public myBroadcastReceiver(string actionName) : this()
            {
                this.actionName = actionName;
            }

            /// <summary>
            /// Reads the scan text under the current extra keys and falls back to the older key
            /// prefix when no source is present; empty or missing data is ignored.
            /// </summary>
            public override void OnReceive(Context context, Intent intent)
            {
                if (intent.Action.ToLower().Equals(actionName.ToLower()))
                {
                    //  Received a barcode scan
                    string decoded_source = intent.GetStringExtra("com.symbol.datawedge.source");
                    string decoded_data = intent.GetStringExtra("com.symbol.datawedge.data_string");
                    string decoded_symbology = intent.GetStringExtra("com.symbol.datawedge.label_type");

                    if (decoded_source == null)
                    {
                        decoded_source = intent.GetStringExtra("com.motorolasolutions.emdk.datawedge.source");
                        decoded_data = intent.GetStringExtra("com.motorolasolutions.emdk.datawedge.data_string");
                        decoded_symbology = intent.GetStringExtra("com.motorolasolutions.emdk.datawedge.label_type");
                    }

					if (!string.IsNullOrEmpty(decoded_data))
					{
						// Page access runs on the UI thread. Line breaks are removed and the text
						// is trimmed, so " 12345\r\n" becomes "12345". If the current page of the
						// root NavigationPage is a MOBIContentPage, its hooked control is then
						// cleared, fed and executed.
						Device.BeginInvokeOnMainThread(() =>
						{
							decoded_data = decoded_data.Replace("\n", "").Replace("\r", "").Trim();
							Page p = ((NavigationPage)Application.Current.MainPage).CurrentPage;
							if (p is Shared.Controls.Pages.MOBIContentPage)
							{
								((Shared.Controls.Pages.MOBIContentPage)p).ClearHookedControl(true);
								((Shared.Controls.Pages.MOBIContentPage)p).TryToFeedHookedInput(decoded_data, -1, true);
								((Shared.Controls.Pages.MOBIContentPage)p).TryToExecuteTheHooker();
							}
						});
					}
                }
            }
        }
    }
}
