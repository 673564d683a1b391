/*
 * Runs a camera barcode scanner inside a popup and turns the stream of raw decodes into debounced
 * reports. The constructor reads length, redundancy and delay limits from settings, then starts an
 * unawaited setup that configures the ZXing view and attaches a result handler. Each decode is
 * handled on the main thread. A value is reported only after enough matching consecutive reads and
 * after both the inter-scan delay and the same-value repeat delay have passed. A report plays a
 * sound, awaits OnSimpleScanned and then OnItemScanned, and shows any returned tile until that
 * tile raises a "deleted" action; disappearing turns the torch off, stops scanning and raises
 * OnClosing.
 */
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using Shared.Audio;
using Shared.Delegates;
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Headers.Base;
using Shared.ServiceInterfaces;
using Shared.Setup;
using Shared.ViewCellModels.Items;
using Shared.ViewModels.Scanners;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZXing.Mobile;
using ZXing.Net.Mobile.Forms;

namespace Shared.ViewPopups.Scanners
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CameraScannerV1 : PopupPage
    {
        /// <summary>
        /// Awaited with the reported text after OnSimpleScanned; a non-null result is bound into
        /// the tile area, while null leaves the current tile as it is.
        /// </summary>
        public delegate Task<ItemViewCellModel> OnItemScanHandler(string result);
        public OnItemScanHandler OnItemScanned;

        public delegate Task OnSimpleScanHandler(string result);
        public OnSimpleScanHandler OnSimpleScanned;

        /// <summary>
        /// Raised from OnDisappearing with this page as sender and null event args, after scanning
        /// has been switched off.
        /// </summary>
        public EventHandler OnClosing;

        private View itemTileView;
        private AudioPlayer audioPlayer = null;
        private ParameterReader parameterReader = null;
        private ScanData currentScanData = null;

        /// <summary>
        /// Time of the last report of any value; it starts at DateTime.MinValue so the first report
        /// clears the inter-scan delay check.
        /// </summary>
        private DateTime previousScanReported = new DateTime();

        /// <summary>
        /// Runs the settings constructor first, so bindItemTile(null) there happens before
        /// itemTileView is set; only this constructor supplies the view that a non-null tile is
        /// bound to, and the header's parameters supply the tile height.
        /// </summary>
        public CameraScannerV1(View itemTileView, Settings settings, Header header)
            : this(settings, header)
        {
            this.itemTileView = itemTileView;      
            
            if (header != null)
            {
                this.parameterReader = new ParameterReader(header.Parameters);
            }

            this.gridTileArea.Children.Add(itemTileView);
        }

        /// <summary>
        /// Defaults only; the settings constructor overwrites all four from SettingsReader.
        /// </summary>
        private int minimumScanLength = 5;
        private int redundancyChecks = 2;
        private double interScanDelayMS = 500;
        private double repeatScanDelayMS = 2000;

        private ItemViewCellModel itemViewCell = null;

        public CameraScannerV1(Settings settings, Header header)
        {
            InitializeComponent();

           
            // Clear our item tile
            this.bindItemTile(null);

            // Read our scanner settings
            SettingsReader settingsReader = new SettingsReader(settings);

            this.minimumScanLength = settingsReader.CameraScanMinimumLength;
            this.redundancyChecks = settingsReader.CameraScanRedundancy;
            this.interScanDelayMS = settingsReader.CameraInterscanDelay;
            this.repeatScanDelayMS = settingsReader.CameraRepeatDelay;

            // Initialize our controls
            this.initializeCameraControls();

            // Bind our viewmodel
            CameraScannerViewModel viewModel = new CameraScannerViewModel();

            this.BindingContext = viewModel;

            this.audioPlayer = new AudioPlayer(settings);


        }

        private IAudio Audio
        {
            get
            {
                return DependencyService.Get<IAudio>();
            }

        }

        /// <summary>
        /// Called without await from the constructor; the first await hands control back, so the
        /// rest of the constructor, including the audioPlayer assignment, finishes before the
        /// options and result handler are set up.
        /// </summary>
        private async void initializeCameraControls()
        {
            try
            {
                await Task.Delay(250);

                MobileBarcodeScanningOptions options = new MobileBarcodeScanningOptions()
                {
                    AutoRotate = false,
                    PureBarcode = true,
                    TryHarder = true,
                    UseNativeScanning = true,
                    TryInverted = true,
                    DelayBetweenAnalyzingFrames = 250,
                    DelayBetweenContinuousScans = 250,                    
                    
                };
              
                options.UseCode39ExtendedMode = true;
                // Clearing first means only the formats added below are decoded.
                options.PossibleFormats.Clear();
                // Add all our desired barcode types
                options.PossibleFormats.Add(ZXing.BarcodeFormat.CODABAR);
                options.PossibleFormats.Add(ZXing.BarcodeFormat.CODE_128);
                options.PossibleFormats.Add(ZXing.BarcodeFormat.CODE_39);
                options.PossibleFormats.Add(ZXing.BarcodeFormat.CODE_93);
                options.PossibleFormats.Add(ZXing.BarcodeFormat.EAN_13);
                options.PossibleFormats.Add(ZXing.BarcodeFormat.EAN_8);
                options.PossibleFormats.Add(ZXing.BarcodeFormat.ITF);
                options.PossibleFormats.Add(ZXing.BarcodeFormat.QR_CODE);
                options.PossibleFormats.Add(ZXing.BarcodeFormat.UPC_A);
                options.PossibleFormats.Add(ZXing.BarcodeFormat.UPC_E);
                options.PossibleFormats.Add(ZXing.BarcodeFormat.MAXICODE);
                options.CameraResolutionSelector = this.SelectLowestResolutionMatchingDisplayAspectRatio;
                scanner.Options = options;

                scanner.OnScanResult += (result) =>
                {
                    // Results are marshalled to the main thread, where all scan-state fields are
                    // read and written.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        try
                        {
                            string resultText = result.Text;

                            // First check bounds
                            if (resultText.Length < this.minimumScanLength)
                            {
                                // Clear state
                                this.currentScanData = null;
                                // A short read discards any partial match, so the redundancy count
                                // restarts from the next valid read.
                                return;
                            }

                            // After a reset, the new ScanData matches the same text just below, so
                            // its first read counts 1; a different text replacing an existing
                            // value starts at 0 instead. With redundancyChecks 2, A,A reports on
                            // the second read after a reset, while B arriving after A needs three
                            // reads of B.
                            if (this.currentScanData == null)
                            {
                                this.currentScanData = new ScanData(resultText);
                            }

                            // Now check this
                            if (this.currentScanData.Value == resultText)
                            {
                                // Every matching read clears Reported, so a value already reported
                                // becomes eligible again once it builds up redundancyChecks more
                                // reads and the repeat delay has passed.
                                this.currentScanData.Reported = false;
                                this.currentScanData.SuccessfulRedundancyChecks++;
                            }
                            else
                            {
                                // New one
                                this.currentScanData = new ScanData(resultText);
                            }

                            // OK, check timings
                            if (this.currentScanData != null && this.currentScanData.Reported == false && this.currentScanData.SuccessfulRedundancyChecks >= this.redundancyChecks)
                            {
                                // Check if this is the first scan...
                                TimeSpan previousReportedElapsedSpan = DateTime.Now.Subtract(this.previousScanReported);
                                // With delays of 500 and 2000 ms: after A is reported at t=0,
                                // further A reads pass this check from t=501 but fail the repeat
                                // check until t=2000. A different value B gets a fresh ScanData
                                // whose ReportedAt is DateTime.MinValue, so only this 500 ms gap
                                // limits it.
                                if (previousReportedElapsedSpan.TotalMilliseconds > this.interScanDelayMS)
                                {

                                    // Now check timings on THIS one
                                    TimeSpan span = DateTime.Now.Subtract(this.currentScanData.ReportedAt);
                                    if (span.TotalMilliseconds >= this.repeatScanDelayMS)
                                    {

                                        // Now report
                                        this.currentScanData.ReportedAt = DateTime.Now;
                                        this.currentScanData.Reported = true;
                                        // Resetting the count means a repeat report of the same
                                        // value needs redundancyChecks fresh matching reads as
                                        // well as the delay.
                                        this.currentScanData.SuccessfulRedundancyChecks = 0;
                                        this.previousScanReported = this.currentScanData.ReportedAt;

                                        this.audioPlayer.CameraSound();

                                        // Captured before the awaits, since other queued results
                                        // can replace currentScanData while a handler is awaiting.
                                        string reportedValue = this.currentScanData.Value;

                                        if (this.OnSimpleScanned != null)
                                        {
                                            await this.OnSimpleScanned.Invoke(reportedValue);
                                        }


                                        if (this.OnItemScanned != null)
                                        {
                                            // Send out
                                            ItemViewCellModel tile = await this.OnItemScanned.Invoke(reportedValue);

                                            if (tile != null)
                                            {
                                                this.bindItemTile(tile);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        {

                        }
                    });


                };
                // Scanning starts only here, once the options and the result handler are in place.
                scanner.IsScanning = true;
                scanner.IsAnalyzing = true;
            }
            catch
            {

            }
        }

        // Helper method to select the lowest possible resolution that matches the aspect ratio of the display
        public CameraResolution SelectLowestResolutionMatchingDisplayAspectRatio(List<CameraResolution> availableResolutions)
        {
            // Keeps the matching resolution whose height is closest to the target height, so a
            // lower height wins only when it is nearer. Example: portrait 1080x1920 gives target
            // 1920/1080 ≈ 1.78; camera 1920x1080 (ratio 1.78, diff 840) beats 1280x720 (diff
            // 1200). Returns null if no ratio is within 0.1 or an exception occurs, and a tie
            // keeps the first match.
            CameraResolution result = null;
            try
            {
                // we define a small tolerance to not be too strict
                var aspectTolerance = 0.1;

                // we read out the current display sieze
                var displayOrientationHeight = (DeviceDisplay.MainDisplayInfo.Orientation == DisplayOrientation.Portrait ? DeviceDisplay.MainDisplayInfo.Height : DeviceDisplay.MainDisplayInfo.Width);
                // Swapping by orientation makes the height the display's long side in either
                // orientation; the ratio is then compared with each camera resolution's width
                // divided by its height.
                var displayOrientationWidth = (DeviceDisplay.MainDisplayInfo.Orientation == DisplayOrientation.Portrait ? DeviceDisplay.MainDisplayInfo.Width : DeviceDisplay.MainDisplayInfo.Height);

                // calculate the target ratio that we want
                var targetRatio = displayOrientationHeight / displayOrientationWidth;

                // store the initial height as reference
                var targetHeight = displayOrientationHeight;

                // now get the currently smallest difference
                var minDiff = double.MaxValue;

                // iterate through all resolutions to find the resolution with the lowest height that matches the aspect ratio
                foreach (var r in availableResolutions.Where(r => Math.Abs((double)r.Width / (double)r.Height - targetRatio) < aspectTolerance))
                {
                    // calculate the difference of the current height to the target height
                    var diff = Math.Abs(r.Height - targetHeight);

                    // check for a lower height that fits the aspect ratio
                    if (diff < minDiff)
                    {
                        minDiff = Math.Abs(r.Height - targetHeight);

                        // set the currently matching height as result
                        result = r;
                    }
                }
            }
            catch
            {

            }

            return result;
        }

        /// <summary>
        /// Relies on BindingContext still being the CameraScannerViewModel set in the constructor,
        /// since the as-cast yields null for anything else.
        /// </summary>
        public void Close()
        {
            (this.BindingContext as CameraScannerViewModel).BackMethod();
        }

        /// <summary>
        /// Tracks the value currently being confirmed: its count of consecutive matching reads and
        /// when it was last reported. ReportedAt stays DateTime.MinValue until the first report, so
        /// a new value passes the repeat-delay check.
        /// </summary>
        private class ScanData
        {
            public string Value = "";

            public int SuccessfulRedundancyChecks = 0;

            public bool Reported = false;
            public DateTime ReportedAt;

            public ScanData(string value)
            {
                this.Value = value;
            }
        }


        protected override void OnAppearing()
        {
            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            // DEACTIVATE THE CAMERA!!!!
            // (android seems to have trouble)
            if (scanner.IsTorchOn)
            {
                // The torch is switched off before scanning stops.
                scanner.ToggleTorch();

            }

            try
            {
                if (itemViewCell != null)
                {
                    // Detaches from the bound tile so its actions no longer reach
                    // Item_OnActionTaken after the page is gone.
                    itemViewCell.OnActionTaken -= Item_OnActionTaken;
                }

            }
            catch { }

            try
            {

                scanner.IsAnalyzing = false;
                scanner.IsScanning = false;
            }
            catch
            {
            }

            this.OnClosing?.Invoke(this, null);

            base.OnDisappearing();
        }

        private void bindItemTile(ItemViewCellModel item)
        {
            try
            {

                try
                {
                    // Detaching from the previous tile first keeps a replaced tile's "deleted"
                    // action from hiding the new one, and keeps the handler from being attached
                    // twice to the same tile.
                    if (this.itemViewCell != null)
                    {
                        this.itemViewCell.OnActionTaken -= this.Item_OnActionTaken;
                    }
                }
                catch { }


                this.itemViewCell = item;

                if (item == null)
                {
                    this.gridTileArea.IsVisible = false;
                }
                else
                {
                    item.OnActionTaken += Item_OnActionTaken;

                    this.itemTileView.BindingContext = item;

                    if (this.parameterReader != null)
                    {
                        // Uses the header's TileHeight when the first constructor was given a
                        // header; otherwise the height is 140.
                        this.gridTileArea.HeightRequest = this.parameterReader.TileHeight;
                    }
                    else
                    {
                        this.gridTileArea.HeightRequest = 140;
                    }

                    this.gridTileArea.IsVisible = true;

                    this.layoutCamera.ForceLayout();
                }
            }
            catch
            {

            }
        }

        private void Item_OnActionTaken(string action)
        {
            // Only a "deleted" action clears the tile; other actions leave it shown.
            if (action == "deleted")
            {
                this.bindItemTile(null);
            }
        }

        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            // The labels are set from IsTorchOn read after toggling, so they show the torch's
            // resulting state.
            this.scanner.ToggleTorch();

            if (this.scanner.IsTorchOn == true)
            {
                this.lblFlash1.Text = "Flash is ON";
                this.lblFlash2.Text = "Tap to turn OFF";
                this.imgFlashIcon.Color = Color.White;
            }
            else
            {
                this.lblFlash1.Text = "Flash is OFF";
                this.lblFlash2.Text = "Tap to turn ON";
                this.imgFlashIcon.Color = Color.DimGray;
            }
        }
    }
}
