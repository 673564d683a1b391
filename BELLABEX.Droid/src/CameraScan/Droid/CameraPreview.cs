/*
 * Hosts a camera preview inside a SurfaceView and turns selected preview frames into cropped,
 * rotated pixel buffers for scanning. Assigning Preview registers the frame callback and triggers
 * layout, where OnMeasure picks a preview size. SurfaceChanged then fetches camera parameters,
 * sets that size and the display rotation, and stores them. BeginPreviewing waits for those stored
 * parameters, applies them once and starts the camera. OnPreviewFrame throttles frames by the
 * configuration, crops each around readPositionNormalized with ConvertYuvToJpegV2, hands it to
 * OnPreviewCaptured, and issues autofocus requests one at a time according to the focus mode.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Hardware;
using Android.Runtime;
using Android.Views;
using AndroidX.Core.Graphics;
using Java.Nio;
using Shared.Setup.Config;
using Camera = Android.Hardware.Camera;
using Math = System.Math;
using Size = Android.Hardware.Camera.Size;

namespace CameraScan.Droid
{
    /// <summary>
    /// Acts as its own surface, frame and autofocus listener, so every callback reads and writes
    /// the same fields, with no locking.
    /// </summary>
    public sealed class CameraPreview
        : ViewGroup,
          ISurfaceHolderCallback,
          Camera.IPreviewCallback,
          Camera.IAutoFocusCallback,
          Camera.IAutoFocusMoveCallback
    {
        private ISurfaceHolder holder;
        /// <summary>
        /// Cached from the camera when Preview is set, or lazily in OnMeasure; while it is null no
        /// preview size is chosen.
        /// </summary>
        private IList<Size> supportedPreviewSizes;
        private IWindowManager windowManager;
        private Camera camera;
        /// <summary>
        /// Chosen by GetOptimalPreviewSize during measure and written into the parameter set in
        /// SurfaceChanged.
        /// </summary>
        private Size previewSize;
        /// <summary>
        /// Parameter set prepared in SurfaceChanged; BeginPreviewing polls until this is non-null
        /// before applying it to the camera.
        /// </summary>
        private Camera.Parameters parameters;
        private SurfaceView surfaceView;
        private ScanConfiguration configuration;
        /// <summary>
        /// Receives the raw pixel bytes of each cropped capture together with its width and height.
        /// </summary>
        public OnPreviewCapturedHandler OnPreviewCaptured = null;
        /// <summary>
        /// Within this class it is raised by ConvertYuvToJpeg with the PNG-encoded bytes of the
        /// cropped band.
        /// </summary>
        public OnByteDataReportedHandler OnByteDataReported = null;
        private bool normalizedPositionFound = false;
        public bool IsPreviewing { get; set; }
        /// <summary>
        /// Set from outside once a decode has happened; with FocusMode 1 it stops further autofocus
        /// requests in OnPreviewFrame.
        /// </summary>
        public bool HasDecodeOccurred { get; set; } = false;

        // Track the state of parameter application.
        private bool parametersApplied = false;

        /// <summary>
        /// Setting a camera registers this view for preview frames, caches its supported sizes and
        /// requests a layout pass so OnMeasure can choose previewSize; setting null only clears the
        /// field.
        /// </summary>
        public Camera Preview
        {
            get => camera;
            set
            {
                camera = value;
                if (camera != null)
                {
                    camera.SetPreviewCallback(this);
                    supportedPreviewSizes = Preview.GetParameters().SupportedPreviewSizes;

                    RequestLayout();
                }
            }
        }

        //Control Variables
        private double readPositionNormalized = 0.5;
        /// <summary>
        /// Starts at DateTime.MinValue, so the first frame always passes the capture throttle; it
        /// is updated only when a conversion returns a result.
        /// </summary>
        private DateTime lastCapture;

        /// <summary>
        /// Embeds a single SurfaceView child and subscribes to its holder, so the surface created,
        /// changed and destroyed callbacks arrive here; the camera itself is supplied later through
        /// Preview.
        /// </summary>
        public CameraPreview(Context context, ScanConfiguration configuration) : base(context)
        {
            this.configuration = configuration;

            surfaceView = new SurfaceView(context);
            AddView(surfaceView);

            windowManager = Context.GetSystemService(Context.WindowService).JavaCast<IWindowManager>();

            IsPreviewing = false;

            holder = surfaceView.Holder;
            holder.AddCallback(this);
        }

        /// <summary>
        /// Takes whatever size the parent allows and, once supported sizes are known, recomputes
        /// previewSize for that area on every measure pass.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            int width = ResolveSize(SuggestedMinimumWidth, widthMeasureSpec);
            int height = ResolveSize(SuggestedMinimumHeight, heightMeasureSpec);
            SetMeasuredDimension(width, height);

            if (supportedPreviewSizes == null && Preview != null)
            {
                supportedPreviewSizes = Preview.GetParameters().SupportedPreviewSizes;
            }

            if (supportedPreviewSizes != null)
            {
                previewSize = GetOptimalPreviewSize(supportedPreviewSizes, width, height);
            }
        }

        /// <summary>
        /// Updated by OnAutoFocus with the outcome of the last focus attempt.
        /// </summary>
        private bool hasSuccessfulFocus = false;
        /// <summary>
        /// True while an autofocus request started from OnPreviewFrame is outstanding, so only one
        /// is in flight at a time; cleared in OnAutoFocus.
        /// </summary>
        private bool isRequestingFocus = false;

        /// <summary>
        /// Stretches the surface view over the full bounds of this group, positioned at its own
        /// origin.
        /// </summary>
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            var specWidthSize = MeasureSpec.MakeMeasureSpec(r - l, MeasureSpecMode.Exactly); // widthSpec is the value defined by the parent view.
            var specHeightSize = MeasureSpec.MakeMeasureSpec(b - t, MeasureSpecMode.Exactly); // heightSpec is the value defined by the parent view.

            surfaceView.Measure(specWidthSize, specHeightSize);
            surfaceView.Layout(0, 0, r - l, b - t);
        }

        /// <summary>
        /// Binds the camera output to the new surface and re-registers the callbacks; any exception
        /// raised here is caught and ignored.
        /// </summary>
        public void SurfaceCreated(ISurfaceHolder holder)
        {
            try
            {
                if (Preview != null)
                {
                    Preview.SetPreviewDisplay(holder);
                }

                // Dirty fix for shaking and hard focusing.
                camera.SetAutoFocusMoveCallback(this);
                camera.SetPreviewCallback(this);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Stops the camera preview when the surface is torn down.
        /// </summary>
        public void SurfaceDestroyed(ISurfaceHolder holder)
        {
            if (Preview != null)
            {
                Preview.StopPreview();
            }
        }

        /// <summary>
        /// Prepares the camera parameters without applying them: the chosen preview size goes into
        /// a fresh parameter set, which is stored for BeginPreviewing to apply.
        /// </summary>
        public void SurfaceChanged(ISurfaceHolder holder, Android.Graphics.Format format, int width, int height)
        {
            if (Preview != null)
            {
                Preview.Reconnect();

                var parameters = Preview.GetParameters();
                parameters.SetPreviewSize(previewSize.Width, previewSize.Height);

                RequestLayout();

                // Maps screen rotation to camera display rotation: natural orientation gets 90
                // degrees, Rotation90 gets 0 and Rotation270 gets 180; Rotation180 leaves the
                // current orientation unchanged.
                switch (windowManager.DefaultDisplay.Rotation)
                {
                    case SurfaceOrientation.Rotation0:
                        camera.SetDisplayOrientation(90);
                        break;
                    case SurfaceOrientation.Rotation90:
                        camera.SetDisplayOrientation(0);
                        break;
                    case SurfaceOrientation.Rotation270:
                        camera.SetDisplayOrientation(180);
                        break;
                }

                // Storing the parameters here ends the polling loop in BeginPreviewing.
                this.parameters = parameters;

                // Dirty fix for shaking and hard focusing.
                camera.SetPreviewCallback(this);
                camera.SetAutoFocusMoveCallback(this);
            }
        }

        /// <summary>
        /// The position is a fraction from 0 to 1 of the preview frame's width; the crop strip and
        /// the focus point are centred there. The default is 0.5.
        /// </summary>
        public void SetReadPositionNormalized(double positionNormalized)
        {
            readPositionNormalized = positionNormalized;
            normalizedPositionFound = true;
        }

        /// <summary>
        /// Being async void, it cannot be awaited by callers. If SurfaceChanged has not produced
        /// parameters within about 2 seconds, it returns and IsPreviewing stays false. Parameters
        /// are applied only on the first successful start; later calls only restart the preview and
        /// re-register the callbacks.
        /// </summary>
        public async void BeginPreviewing()
        {
            if (Preview != null)
            {
                if (!IsPreviewing)
                {
                    // Wait until the parameters are applied.
                    if (!parametersApplied)
                    {
                        // Wait until the parameters variable is not null by sleeping for 0.1 seconds at a time, up to 2 seconds total.
                        int iterations = 0;

                        // At most 20 waits of 100 ms each, about 2 seconds in total, before giving
                        // up.
                        while (parameters == null && iterations++ < 20)
                        {
                            await Task.Delay(100);
                        }

                        if (parameters == null)
                        {
                            return;
                        }

                        //Focus on the camera
                        if (parameters.MaxNumFocusAreas > 0)
                        {
                            // Example: a 1920x1080 preview with position 0.5 gives xpos 960 and y
                            // 540 (integer half of the height), with the height 1080 as the area
                            // size.
                            var focusRectWidth = parameters.PreviewSize.Width;
                            var focusRectHeight = parameters.PreviewSize.Height;
                            var xpos = (float)(focusRectWidth * readPositionNormalized);
                            calculateFocusArea(parameters, xpos, focusRectHeight / 2, focusRectHeight);
                        }

                        Preview.SetParameters(parameters);
                    }

                    Preview.StartPreview();

                    // Dirty fix for shaking and hard focusing.
                    camera.SetAutoFocusMoveCallback(this);
                    camera.SetPreviewCallback(this);
                    // A positive FocusMode triggers one autofocus right after the preview starts;
                    // OnPreviewFrame governs any later requests.
                    if (configuration.FocusMode > 0)
                    {
                        camera.AutoFocus(this);
                    }

                    // Mark that the parameters have been applied.
                    parametersApplied = true;
                }

                IsPreviewing = true;
            }
        }

        /// <summary>
        /// Converts a preview-pixel point into the camera's -1000 to 1000 focus coordinate space
        /// and builds a square of focusAreaSize from the clamped edges. Example: x 960 of width
        /// 1920 maps to (int)(0.5*2000-1000) = 0; with size 1080 clamp gives 0-540 = -540, so the
        /// rect spans -540 to 540.
        /// </summary>
        private Android.Graphics.Rect calculateFocusArea(Camera.Parameters parameters, float x, float y, int focusAreaSize)
        {
            int left = clamp((int)(x / parameters.PreviewSize.Width * 2000 - 1000), focusAreaSize);
            int top = clamp((int)(y / parameters.PreviewSize.Height * 2000 - 1000), focusAreaSize);

            return new Android.Graphics.Rect(left, top, left + focusAreaSize, top + focusAreaSize);
        }

        /// <summary>
        /// Returns the square's leading edge. When the coordinate plus half the size fits within
        /// 1000, the square is centred on the coordinate. Otherwise the edge is 1000 - size/2 for
        /// positive coordinates and -1000 + size/2 for negative ones. Example: 979 with size 1080
        /// gives 979+540 &gt; 1000, so the edge is 460.
        /// </summary>
        private int clamp(int touchCoordinateInCameraReper, int focusAreaSize)
        {
            int result;
            if (Math.Abs(touchCoordinateInCameraReper) + focusAreaSize / 2 > 1000)
            {
                if (touchCoordinateInCameraReper > 0)
                {
                    result = 1000 - focusAreaSize / 2;
                }
                else
                {
                    result = -1000 + focusAreaSize / 2;
                }
            }
            else
            {
                result = touchCoordinateInCameraReper - focusAreaSize / 2;
            }
            return result;
        }


        /// <summary>
        /// Clears IsPreviewing first so frames still arriving are no longer converted, then cancels
        /// autofocus and stops the camera; it does nothing when not previewing.
        /// </summary>
        public void StopPreviewing()
        {
            if (IsPreviewing)
            {
                IsPreviewing = false;

                camera.CancelAutoFocus();

                if (Preview != null)
                {
                    Preview.StopPreview();
                }
            }
        }

        /// <summary>
        /// Keeps sizes whose width/height ratio is within 0.1 of the view's, recording each one
        /// that comes closer in height to the view; if none match the ratio, every supported size
        /// becomes a candidate. Candidates are ordered by pixel area, and ScanCameraQuality picks
        /// the smallest, the largest or the middle one.
        /// </summary>
        private Size GetOptimalPreviewSize(IList<Size> sizes, int w, int h)
        {
            double ASPECT_TOLERANCE = 0.1;
            double targetRatio = (double)w / (double)h;

            if (sizes == null)
            {
                return null;
            }

            var optimalSizes = new List<Size>();
            Size optimalSize = null;
            double minDiff = Double.MaxValue;
            int targetHeight = h;
            // Example: a portrait view of 1080x1920 has target ratio 0.5625, so a landscape size
            // 1920x1080 (ratio about 1.78) is skipped; if every size is skipped this way, the
            // fallback below uses the whole list.
            foreach (Size size in sizes)
            {
                var currentRatio = (double)size.Width / (double)size.Height;
                if (Math.Abs(currentRatio - targetRatio) > ASPECT_TOLERANCE)
                {
                    continue;
                }

                // A size is added only when it strictly improves on the best height difference so
                // far, so the list holds successively closer matches in input order.
                if (Math.Abs(size.Height - targetHeight) < minDiff)
                {
                    optimalSize = size;
                    minDiff = Math.Abs(size.Height - targetHeight);
                    optimalSizes.Add(size);
                }
            }

            if (optimalSizes.Count == 0)
            {
                optimalSizes.AddRange(sizes);
            }

            if (optimalSizes.Count > 0)
            {
                optimalSizes = optimalSizes.OrderBy(x => x.Width * x.Height).ToList();
            }

            if (optimalSizes.Count > 1)
            {
                // on devices which support different capture sizes,
                // we want to test various sizes to find one that works with this device
                // here are some thoughts about how to find the correct index into the optimalSizes sorted list of capture sizes

                // 1) idx = x.Count / 2; this picks the middle-of-the-road quality
                // when downloading the video file which is the exact pixel size supported by the server,
                // the size of the video was 1920 x 1080 pixels

                // 2) option 1 was suspected to be too high resolution as scanning performance degraded especially on LeNovo
                // since it was > 1920 * 1080 and 2950000 is slightly larger than 2073600

                // 3) Next try option 3 which should include sizes up to 1920 * 1080 = 2073600

                switch (configuration.ScanCameraQuality)
                {
                    case ScanConfigurationQuality.Low:
                        optimalSize = optimalSizes[0];
                        break;

                    case ScanConfigurationQuality.Highest:
                        optimalSize = optimalSizes[optimalSizes.Count - 1];
                        break;

                    default: // inclusive, includes High and Default settings
                        // Middle index is Count/2: 4 candidates give index 2, and 5 candidates
                        // also give index 2; the clamp keeps the index within the list.
                        var idx = Math.Clamp(optimalSizes.Count / 2, 0, optimalSizes.Count - 1);
                        optimalSize = optimalSizes[idx];
                        break;
                }
            }
            else if (optimalSizes.Count == 1)
            {
                optimalSize = optimalSizes[0];
            }

            return optimalSize;
        }

        /// <summary>
        /// Runs for every preview frame. Conversion happens at most once per MillisBetweenCapture
        /// milliseconds, and the throttle restarts only when a result is produced.
        /// </summary>
        public void OnPreviewFrame(byte[] data, Android.Hardware.Camera camera)
        {
            if(configuration == null)
            {
                return;
            }

            if (IsPreviewing)
            {
                DateTime now = DateTime.Now;
                if (now.Subtract(lastCapture).TotalMilliseconds > configuration.MillisBetweenCapture)
                {
                    DateTime start = DateTime.Now;
                    CaptureResult result = ConvertYuvToJpegV2(data, camera);
                    double diff = DateTime.Now.Subtract(start).TotalMilliseconds;


                    if (result != null)
                    {
                        lastCapture = DateTime.Now;
                        OnPreviewCaptured?.Invoke(result.bytes, result.width, result.height);
                    }
                }
            }


            // manual autofocus only allowed at a time
            if (IsPreviewing && !isRequestingFocus)
            {
                // FocusMode 2 refocuses continually, and FocusMode 1 refocuses only until a decode
                // has occurred; each request waits for OnAutoFocus before another is sent.
                if (configuration.FocusMode == 2 || (configuration.FocusMode == 1 && !HasDecodeOccurred))
                {
                    isRequestingFocus = true;
                    camera.AutoFocus(this);
                }
            }
        }

        /// <summary>
        /// Full-frame path: compresses the whole frame to JPEG, decodes it and rotates it 90
        /// degrees, then cuts a band CaptureHeightPixels tall centred at readPositionNormalized of
        /// the rotated height. The band's top is clamped at 0 and its height at the image height.
        /// The band is reported as PNG through OnByteDataReported and returned as raw pixels.
        /// </summary>
        private CaptureResult ConvertYuvToJpeg(byte[] yuvData, Android.Hardware.Camera camera)
        {
            if (!IsPreviewing)
            {
                return null;
            }

            var parameters = camera.GetParameters();
            int width = parameters.PreviewSize.Width;
            int height = parameters.PreviewSize.Height;

            YuvImage yuv = new YuvImage(yuvData, parameters.PreviewFormat, width, height, null);

            var ms = new System.IO.MemoryStream();
            int q = 100;

            yuv.CompressToJpeg(new Android.Graphics.Rect(0, 0, width, height), q, ms);
            var jpegData = ms.ToArray();

            Bitmap bitmap = bytesToBitmap(jpegData);

            Matrix matrix = new Matrix();
            matrix.PostRotate(90);
            bitmap = Bitmap.CreateBitmap(bitmap, 0, 0, bitmap.Width, bitmap.Height, matrix, true);

            int captureHeight = configuration.CaptureHeightPixels;

            int w = bitmap.Width;
            int h = bitmap.Height;

            double normalizedPosition = (double)bitmap.Height * readPositionNormalized;

            h = captureHeight;

            int y = (int)normalizedPosition - h / 2;

            if (y < 0)
            {
                y = 0;
            }

            if (h > bitmap.Height)
            {
                h = bitmap.Height;
            }

            Bitmap bitmapOut = Bitmap.CreateBitmap(bitmap, 0, y, w, h);

            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            bitmapOut.Compress(Bitmap.CompressFormat.Png, 100, stream);
            OnByteDataReported?.Invoke(stream.ToArray());

            int captureLength2 = BitmapCompat.GetAllocationByteCount(bitmapOut);
            ByteBuffer captureBuffer2 = ByteBuffer.AllocateDirect(captureLength2);
            bitmapOut.CopyPixelsToBuffer(captureBuffer2);
            var bitmapInfo2 = bitmapOut.GetBitmapInfo();
            byte[] bytes2 = new byte[captureBuffer2.Capacity()];
            Marshal.Copy(captureBuffer2.GetDirectBufferAddress(), bytes2, 0, captureLength2);

            return new CaptureResult()
            {
                bytes = bytes2,
                width = bitmapOut.Width,
                height = bitmapOut.Height
            };
        }

        /// <summary>
        /// Crop-first path: only a strip of the frame, CaptureHeightPixels wide and centred at
        /// readPositionNormalized of the frame width, is compressed and decoded. Example: a
        /// 1920x1080 preview at position 0.5 with 200 pixels gives x 860 to 1060, a 200x1080 JPEG
        /// that becomes 1080x200 after rotation.
        /// </summary>
        private CaptureResult ConvertYuvToJpegV2(byte[] yuvData, Android.Hardware.Camera camera)
        {
            if (!IsPreviewing)
            {
                return null;
            }

            var parameters = camera.GetParameters();
            int width = parameters.PreviewSize.Width;
            int height = parameters.PreviewSize.Height;

            YuvImage yuv = new YuvImage(yuvData, parameters.PreviewFormat, width, height, null);

            var normalizedPosition = (double)width * readPositionNormalized;
            double captureHeight = configuration.CaptureHeightPixels;
            // Both bounds are clipped to the frame, so the strip is narrower near an edge:
            // position 0.0 with 200 pixels gives 0 to 100.
            var xStart = Math.Max(0, normalizedPosition - captureHeight / 2);
            var xEnd = Math.Min(width, normalizedPosition + captureHeight / 2);

            var ms = new MemoryStream();
            yuv.CompressToJpeg(new Android.Graphics.Rect((int)xStart, 0, (int)xEnd, height), 100, ms);
            var jpegData = ms.ToArray();

            var bitmap = BitmapFactory.DecodeByteArray(jpegData, 0, jpegData.Length);

            var matrix = new Matrix();
            matrix.PostRotate(90);
            var sourceBitmap = bitmap;
            bitmap = Bitmap.CreateBitmap(bitmap, 0, 0, bitmap.Width, bitmap.Height, matrix, true);
            // CreateBitmap can return the source bitmap itself, so the source is released only
            // when a new bitmap was made.
            if (sourceBitmap != bitmap)
            {
                sourceBitmap.Recycle();
                sourceBitmap.Dispose();
            }

            // Copies the pixels into a managed array through a direct buffer sized to the bitmap's
            // allocation, which for the default ARGB_8888 decode is four bytes per pixel.
            int captureLength2 = BitmapCompat.GetAllocationByteCount(bitmap);
            ByteBuffer captureBuffer2 = ByteBuffer.AllocateDirect(captureLength2);
            bitmap.CopyPixelsToBuffer(captureBuffer2);
            var bitmapInfo2 = bitmap.GetBitmapInfo();
            byte[] bytes2 = new byte[captureBuffer2.Capacity()];
            Marshal.Copy(captureBuffer2.GetDirectBufferAddress(), bytes2, 0, captureLength2);

            // Dimensions are read before the bitmap is recycled because the result still needs
            // them after release.
            int outWidth = bitmap.Width;
            int outHeight = bitmap.Height;
            bitmap.Recycle();
            bitmap.Dispose();

            return new CaptureResult()
            {
                bytes = bytes2,
                width = outWidth,
                height = outHeight
            };
        }


        /// <summary>
        /// Decodes encoded image bytes, such as JPEG, into a Bitmap.
        /// </summary>
        public static Bitmap bytesToBitmap(byte[] imageBytes)
        {
            Bitmap bitmap = BitmapFactory.DecodeByteArray(imageBytes, 0, imageBytes.Length);
            return bitmap;
        }


        /// <summary>
        /// Raw pixel bytes of a capture plus the dimensions needed to interpret them.
        /// </summary>
        private class CaptureResult
        {
            public byte[] bytes;
            public int width;
            public int height;
        }

        /// <summary>
        /// Ends an outstanding focus request so that OnPreviewFrame may issue the next one.
        /// </summary>
        public void OnAutoFocus(bool success, Camera camera)
        {
            hasSuccessfulFocus = success;

            isRequestingFocus = false; // for manual autofocus
        }

        public void OnAutoFocusMoving(bool start, Camera camera)
        {

        }


        // delegate
        public delegate void OnPreviewCapturedHandler(byte[] bytes, int width, int height);
        /// <summary>
        /// Signature of OnByteDataReported: encoded image bytes only.
        /// </summary>
        public delegate void OnByteDataReportedHandler(byte[] bytes);
    }
}
