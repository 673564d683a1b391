/*
 * Sets up a Cipherlab barcode reader for an activity. Initialize creates the shared ReaderManager,
 * registers a receiver for the reader service's connected broadcast, and subscribes to
 * "EnableReader" and "DisableReader" messages that set the Enabled flag. When that broadcast
 * arrives, the receiver switches reader output to input-method keyboard emulation and hands the
 * activity's callback to the manager, so Initialize must run first.
 */
using System;
using Android.Content;
using Com.Cipherlab.Barcode.Decoderparams;
using Android.OS;
using Com.Cipherlab.Barcode;
using Com.Cipherlab.Barcode.Decoder;
using Xamarin.Forms;

namespace Shared.Droid.Objects.Hardware
{
    public class CipherlabScanner
    {
        /// <summary>
        /// Static so the nested receiver can reach it; a later Initialize call replaces it for
        /// every instance.
        /// </summary>
        private static ReaderManager readerManager;
        public bool Enabled = true;

        public nint Handle
        {
            get { return 0; }
            set { }
        }

        public void Dispose()
        {

        }

        public void Initialize(SharedActivity mainActivity)
        {
            try
            {
                readerManager = ReaderManager.InitInstance(mainActivity);

                DataReceiver dataReceiver = new DataReceiver();
                // Throws if the activity does not implement IReaderCallback; the catch then leaves
                // the receiver and subscriptions unregistered while readerManager is already set.
                dataReceiver.readerCallback = (Com.Cipherlab.Barcodebase.IReaderCallback)mainActivity;

                IntentFilter intentFilter = new IntentFilter();
                intentFilter.AddAction("com.cipherlab.barcodebaseapi.SERVICE_CONNECTED");
                // The overload taking receiver flags exists only from API 33, so older versions
                // use the two-argument call.
                if ((int)Build.VERSION.SdkInt >= 33)
                {
                    mainActivity.RegisterReceiver(dataReceiver, intentFilter, ActivityFlags.NotExported);
                }
                else
                {
                    mainActivity.RegisterReceiver(dataReceiver, intentFilter);
                }

                Enabled = true;

                // Any sender may post these messages; the handlers only change Enabled.
                MessagingCenter.Subscribe<object>(this, "EnableReader", (sender) =>
                {
                    EnableReader();
                });

                MessagingCenter.Subscribe<object>(this, "DisableReader", (sender) =>
                {
                    DisableReader();
                });
            }
            catch (Exception ex)
            {
                // Failures are swallowed, so the caller gets no sign that setup stopped partway.
                string exMsg = ex.Message;
            }
        }

        public void EnableReader()
        {
            Enabled = true;
        }

        public void DisableReader()
        {
            Enabled = false;
        }

        private class DataReceiver : Android.Content.BroadcastReceiver
        {
            public Com.Cipherlab.Barcodebase.IReaderCallback readerCallback;
            public override void OnReceive(Android.Content.Context context, Android.Content.Intent intent)
            {
                try
                {
                    if (intent.Action == "com.cipherlab.barcodebaseapi.SERVICE_CONNECTED")
                    {
                        ReaderOutputConfiguration readerOutputConfiguration = new ReaderOutputConfiguration();
                        CipherlabScanner.readerManager.Get_ReaderOutputConfiguration(readerOutputConfiguration);

                        // The configuration is written back only when emulation differs from
                        // InputMethod, so an already matching reader is left untouched.
                        if (readerOutputConfiguration.EnableKeyboardEmulation != KeyboardEmulationType.InputMethod)
                        {
                            readerOutputConfiguration.EnableKeyboardEmulation = KeyboardEmulationType.InputMethod;

                            CipherlabScanner.readerManager.Set_ReaderOutputConfiguration(readerOutputConfiguration);
                        }

                        // Runs on each connected broadcast, so a reconnecting service gets the
                        // callback again.
                        CipherlabScanner.readerManager.SetReaderCallback(readerCallback);
                    }
                }
                catch(Exception ex)
                {
                    string exMsg = ex.Message;
                }
            }
        }
    }
}
