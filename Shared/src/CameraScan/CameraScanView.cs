/*
 * A Xamarin.Forms view that does no camera work itself. Start, Stop and SetScanPosition only
 * invoke the matching delegate, and do nothing if none is attached. Whatever is attached reports
 * frames and reads back through ReportImageCaptured, ReportDecode and ReportScanResults.
 * ReportScanResults applies the length, redundancy and duplicate rules from Configuration before
 * it raises OnDecodeResult. Set Order before Configuration is first read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Shared.Ordering.Headers;
using Shared.Setup.Config;
using Xamarin.Forms;
using ZXing;

namespace CameraScan
{
    public class CameraScanView : View
    {
        public Order Order;

        ScanConfiguration configuration;

        /// <summary>
        /// The last result passed to OnDecodeResult; its Value, Format and Timestamp drive
        /// duplicate rejection.
        /// </summary>
        ScanResult previous;

        public static readonly BindableProperty CameraProperty =
            BindableProperty.Create("Camera", typeof(CameraOptions), typeof(CameraScanView), CameraOptions.Rear);

        public CameraOptions Camera
        {
            get => (CameraOptions)GetValue(CameraProperty);
            set => SetValue(CameraProperty, value);
        }

        /// <summary>
        /// Looked up once from ScanConfiguration.Get(Order) and cached, so a later change to Order
        /// does not change the configuration used.
        /// </summary>
        public ScanConfiguration Configuration
        {
            get
            {
                if (configuration == null)
                {
                    configuration = ScanConfiguration.Get(Order);
                }
                return configuration;
            }
        }

        public void SetScanPosition(double positionNormalized)
        {
            OnPositionRequest?.Invoke(positionNormalized);
        }

        public void Start()
        {
            // Clear the last decode so a new scan session does not reject its first scan
            // as a duplicate of the last scan from the previous session.
            previous = null;

            OnStartRequested?.Invoke();
        }

        public async Task Stop()
        {
            OnStopRequested?.Invoke();

            // Give pending frames a moment to finish after the stop request.
            await Task.Delay(200);
        }

        public void ReportDecode()
        {
            OnDecode?.Invoke();
        }

        /// <summary>
        /// A run of consecutive reads with the same Value, compared by Value only; a read with a
        /// different Value starts a new run.
        /// </summary>
        List<ScanResult> redundancyCheckSequence = new List<ScanResult>();

        public void ReportScanResults(ScanResult result)
        {
            if (result == null)
            {
                return;
            }

            // Null or empty values pass this gate whatever MinimumLength is, while shorter
            // non-empty values are dropped without touching the run.
            if (string.IsNullOrEmpty(result.Value) || result.Value.Length >= Configuration.MinimumLength)
            {
                if (redundancyCheckSequence.Count == 0)
                {
                    redundancyCheckSequence.Add(result);
                }
                else
                {
                    if (result.Value != redundancyCheckSequence.Last().Value)
                    {
                        redundancyCheckSequence.Clear();
                    }

                    redundancyCheckSequence.Add(result);
                }

                bool qualifiesForDecode = false;

                // With ReadRedundancy 3, reads A, A, B, B, B give runs of 1, 2, 1, 2, 3, so B
                // qualifies on the fifth read; a setting of 1 or less lets every read qualify.
                if (redundancyCheckSequence.Count >= Configuration.ReadRedundancy)
                {
                    qualifiesForDecode = true;
                }

                if (qualifiesForDecode)
                {
                    // The run is not cleared after a decode, so later identical reads keep
                    // qualifying; this check drops those whose Value and Format match and that
                    // arrive within DuplicateRejectionMillis of the last reported result's
                    // Timestamp.
                    if (previous != null)
                    {
                        if (previous.Value == result.Value && previous.Format == result.Format)
                        {
                            double millis = DateTime.Now.Subtract(previous.Timestamp).TotalMilliseconds;
                            if (millis < Configuration.DuplicateRejectionMillis)
                            {
                                return;
                            }
                        }
                    }

                    previous = result;
                    OnDecodeResult?.Invoke(result);
                }
            }
        }

        public void ReportImageCaptured(byte[] bytes)
        {
            OnImageDataReceived?.Invoke(bytes);
        }

        public delegate void OnDecodeHandler();
        public OnDecodeHandler OnDecode;

        public delegate void OnDecodeResultHandler(ScanResult result);
        public OnDecodeResultHandler OnDecodeResult;

        public delegate void OnImageDataReceivedHandler(byte[] bytes);
        public OnImageDataReceivedHandler OnImageDataReceived;

        public delegate void OnPositionRequestedHandler(double positionNormalized);
        public OnPositionRequestedHandler OnPositionRequest;

        public delegate void OnStartRequestedHandler();
        public OnStartRequestedHandler OnStartRequested;

        public delegate void OnStopRequestedHandler();
        public OnStopRequestedHandler OnStopRequested;
    }
}
