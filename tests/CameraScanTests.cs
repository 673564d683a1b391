using System;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.Widget;
using CameraScan;
using CameraScan.Droid;
using Shared.Setup;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using ZXing;
using ZXing.OneD;

namespace Tests
{
    /// <summary>
    /// The camera scan view shown on a page gets its registered renderer; preview frames from the
    /// camera are decoded and reach the view's decode result, as CameraScannerV2 listens to it.
    /// </summary>
    [Collection("DependencyService")]
    public class CameraScanTests
    {
        [Fact]
        public void PreviewFrameIsDecoded()
        {
            Activity activity = new Activity();
            Forms.Init(activity, null);
            typeof(Settings).GetField("instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, new Settings());
            FrameLayout root = new FrameLayout(activity);
            activity.SetContentView(root);
            CameraScanView view = new CameraScanView();
            string decoded = null;
            view.OnDecodeResult = result => decoded = result.Value;
            Platform.ShowPage(new ContentPage { Content = view }, root);
            CameraScanViewRenderer renderer = (CameraScanViewRenderer)Platform.GetRenderer(view);

            view.SetScanPosition(0.5);
            view.Start();
            Android.Hardware.Camera camera = renderer.Control.Preview;
            Android.Hardware.Camera.Size size = camera.GetParameters().PreviewSize;
            byte[] frame = nv21WithCode128("ORD-20417", size.Width, size.Height);
            for (int i = 0; i < view.Configuration.ReadRedundancy; i++)
            {
                Thread.Sleep(150);
                Assert.True(camera.DeliverPreviewFrame(frame));
            }
            renderer.Dispose();

            Assert.Equal("ORD-20417", decoded);
        }

        // The sensor is landscape and the app portrait, so the bars run along the frame's rows.
        internal static byte[] nv21WithCode128(string text, int width, int height)
        {
            ZXing.Common.BitMatrix bars = new Code128Writer().encode(text, BarcodeFormat.CODE_128, height, 1);
            byte[] nv21 = new byte[width * height * 3 / 2];
            Array.Fill(nv21, (byte)128, width * height, width * height / 2);
            for (int y = 0; y < height; y++)
                Array.Fill(nv21, bars[y, 0] ? (byte)0 : (byte)255, y * width, width);
            return nv21;
        }
    }
}
