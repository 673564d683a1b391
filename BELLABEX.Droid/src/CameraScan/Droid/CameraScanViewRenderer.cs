/*
 * Connects a cross-platform scan view to a native Android camera preview. When an element
 * attaches, the renderer points the view's position, start, stop and decode requests at the
 * preview, builds a ZXing reader from the view's scan configuration, and opens the selected
 * camera. Each captured preview frame is decoded, and a hit marks the preview as decoded and goes
 * back to the view as a ScanResult. Raw image bytes from the preview are passed to the view
 * unchanged. Disposal stops previewing and releases the camera.
 */
using Android.Content;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using System;
using ZXing;
using System.Collections.Generic;

using ZXing.Common;
using Shared.Controls;
using Shared.Setup.Config;

[assembly: ExportRenderer(typeof(CameraScan.CameraScanView), typeof(CameraScan.Droid.CameraScanViewRenderer))]
namespace CameraScan.Droid
{
    public class CameraScanViewRenderer : ViewRenderer<CameraScanView, CameraPreview>
    {
        /// <summary>
        /// Created once per renderer and also reachable as Control; every request handler below
        /// acts on it.
        /// </summary>
        CameraPreview cameraPreview;

        /// <summary>
        /// The element currently attached; the frame and byte callbacks do nothing while it is
        /// null.
        /// </summary>
        CameraScanView parentControl;

        /// <summary>
        /// Built on the first attach and then reused, so its options come from the configuration of
        /// the first element only.
        /// </summary>
        IBarcodeReader reader;

        public CameraScanViewRenderer(Context context) : base(context) { }

        protected override void OnElementChanged(ElementChangedEventArgs<CameraScanView> e)
        {
            base.OnElementChanged(e);

            // Previewing is stopped before the renderer is wired to a new element.
            if (e.OldElement != null)
            {
                cameraPreview.StopPreviewing();
            }
            if (e.NewElement != null)
            {
                parentControl = e.NewElement;
                // These assignments replace any delegates the view already held, so the view's
                // requests reach only this renderer.
                parentControl.OnPositionRequest = new CameraScanView.OnPositionRequestedHandler(onPositionRequested);
                parentControl.OnStartRequested = new CameraScanView.OnStartRequestedHandler(onStartRequested);
                parentControl.OnStopRequested = new CameraScanView.OnStopRequestedHandler(onStopRequested);
                parentControl.OnDecode = new CameraScanView.OnDecodeHandler(onDecodeReported);


                if (Control == null)
                {
                    cameraPreview = new CameraPreview(Context, e.NewElement.Configuration);
                    SetNativeControl(cameraPreview);
                }

                if (reader == null)
                {
                    reader = new BarcodeReader();
                    ScanConfiguration cfg = parentControl.Configuration;
                    DecodingOptions options = new DecodingOptions();
                    options.TryHarder = cfg.TryHarderValue;
                    options.PureBarcode = cfg.PureBarcodeValue;
                    options.AllowedLengths = cfg.AllowedLengthArray;
                    options.UseCode39ExtendedMode = cfg.UseCode39ExtendedValue;
                    options.UseCode39RelaxedExtendedMode = cfg.UseCode39RelaxedExtendedValue;
                    options.AssumeCode39CheckDigit = cfg.AssumeCode39CheckDigitValue;
                    options.ReturnCodabarStartEnd = cfg.ReturnCodabarStartEndValue;
                    options.AssumeGS1 = cfg.AssumeGS1Value;
                    options.AssumeMSICheckDigit = cfg.AssumeMSICheckDigitValue;
                    options.CharacterSet = cfg.CharacterSet;
                    options.PossibleFormats = new List<BarcodeFormat>();
                    options.PossibleFormats = cfg.ZxingBarcodeFormatValues;
                    reader.Options = options;
                }

                try
                {
                    // The view's Camera value is cast to an Android camera id. If opening fails,
                    // the exception is swallowed and Preview keeps whatever value it had.
                    Control.Preview = Android.Hardware.Camera.Open((int)e.NewElement.Camera);
                }
                catch { }

                // Frames and byte data only start flowing back once these handlers are set.
                cameraPreview.OnPreviewCaptured = new CameraPreview.OnPreviewCapturedHandler(OnCameraPreviewCaptured);
                cameraPreview.OnByteDataReported = new CameraPreview.OnByteDataReportedHandler(OnByteDataReported);
            }

        }

        private void onPositionRequested(double positionNormalized)
        {
            cameraPreview.SetReadPositionNormalized(positionNormalized);
        }

        private void onStartRequested()
        {
            // Clearing the flag on start lets a fresh scan report a decode again.
            cameraPreview.HasDecodeOccurred = false;
            cameraPreview.BeginPreviewing();
        }

        private void onStopRequested()
        {
            cameraPreview.HasDecodeOccurred = false;
            cameraPreview.StopPreviewing();
        }

        private void onDecodeReported()
        {
            // Lets the view raise the same flag that a successful decode here sets.
            cameraPreview.HasDecodeOccurred = true;
        }


        private void OnByteDataReported(byte[] bytes)
        {
            if (parentControl == null)
                return;

            parentControl.ReportImageCaptured(bytes);
        }


        /// <summary>
        /// The buffer is decoded as RGBA32, four bytes per pixel, so a 640×480 frame needs
        /// 1,228,800 bytes.
        /// </summary>
        private void OnCameraPreviewCaptured(byte[] bytes, int width, int height)
        {
            if (parentControl == null || reader == null)
                return;

            // Any exception from decoding or reporting is swallowed, so a bad frame yields no
            // result and the next frame is tried.
            try
            {
                DateTime start = DateTime.Now;
                Result result = reader.Decode(bytes, width, height, ZXing.RGBLuminanceSource.BitmapFormat.RGBA32);

                if (result != null)
                {
                    // The flag is raised before the result is reported to the view.
                    cameraPreview.HasDecodeOccurred = true;
                    ScanResult sr = new ScanResult();
                    sr.Value = result.Text;
                    sr.Format = result.BarcodeFormat;
                    // The timestamp records when decoding finished, not when the frame was
                    // captured.
                    sr.Timestamp = DateTime.Now;

                    parentControl.ReportScanResults(sr);
                }
                var end = DateTime.Now;
                var duration = end.Subtract(start).TotalMilliseconds;
            }
            catch
            {

            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Previewing stops before the camera is released, and Release is called only if a
                // camera was opened.
                cameraPreview.StopPreviewing();

                if (Control.Preview != null)
                    Control.Preview.Release();
            }

            base.Dispose(disposing);
        }
    }
}
