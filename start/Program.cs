// The app's start: does the Android host's part. It gives the app its files folder and the values of an installed app,
// plays the device (a Zebra by default, a Cipherlab with --cipherlab), creates MainActivity and calls its OnCreate, then
// runs the console screen host, whose scan goes to the hardware scanner the activity chose and whose camera shows the
// camera a barcode.
// Start [--data <folder>] [--cipherlab]: the app's files go to <folder> (kept), else to a fresh temporary folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Android.Content;
using Android.OS;
using BELLABEX.Droid;
using CameraScan;
using CameraScan.Droid;
using Com.Cipherlab.Barcode;
using Rg.Plugins.Popup.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using ZXing;
using ZXing.Common;
using ZXing.Net.Mobile.Forms;

namespace Start
{
	static class Program
	{
		static void Main(string[] args)
		{
			int dataOption = Array.IndexOf(args, "--data");
			bool fresh = dataOption < 0 || dataOption + 1 >= args.Length;
			string data = fresh ? Path.Combine(Path.GetTempPath(), "bellabex-" + Guid.NewGuid().ToString("N")) : Path.GetFullPath(args[dataOption + 1]);
			bool cipherlab = Array.IndexOf(args, "--cipherlab") >= 0;

			// Android gives the app its own folder as HOME, where the app's IFileSystem (the Personal folder) keeps its settings
			// and databases; .NET here takes HOME/Documents as the Personal folder.
			string files = Directory.CreateDirectory(Path.Combine(data, "Documents")).FullName;
			Environment.SetEnvironmentVariable("HOME", data);
			AppInfo.PackageName = "com.bellabex.droid";
			AppInfo.Name = "IXMETOR Mobile";
			AppInfo.VersionString = "1.0.0";
			Build.Manufacturer = cipherlab ? "CipherLab" : "Zebra Technologies";

			var activity = new MainActivity();
			activity.PerformCreate(null);
			// The activity's start follows its creation, as on Android.
			Xamarin.Forms.Application.Current.SendStart();

			Action<string> scan;
			if (cipherlab)
			{
				// The reader service binds and says so, then hands each read to the reader's callback.
				ReaderManager reader = ReaderManager.InitInstance(activity);
				reader.RaiseServiceConnected();
				scan = reader.Decode;
			}
			else
			{
				// DataWedge sends each read as the intent its profile was given.
				scan = code => activity.SendBroadcast(new Intent(AppInfo.PackageName + ".ACTION")
					.PutExtra("com.symbol.datawedge.source", "scanner")
					.PutExtra("com.symbol.datawedge.data_string", code)
					.PutExtra("com.symbol.datawedge.label_type", "LABEL-TYPE-CODE128"));
			}

			Console.WriteLine("app files in " + files);
			try
			{
				new ConsoleScreenHost { Scan = scan, Camera = showToCamera, Popups = PopupNavigation.PopupStack, PopPopup = () => PopupNavigation.PopAsync() }.Run();
			}
			finally
			{
				if (fresh)
					Directory.Delete(data, true);
			}
		}

		// The camera sees a Code 128 barcode of the code filling the portrait screen, a few frames in a row: the camera scan view
		// of the popup on top gets them from its camera as preview frames (NV21, from the sensor a quarter turn from the
		// screen), the ZXing scanner view as the frames it analyses.
		static void showToCamera(string code)
		{
			Element popup = PopupNavigation.PopupStack.LastOrDefault();
			Element view = popup == null ? null : descendants(popup).FirstOrDefault(x => x is CameraScanView || x is ZXingScannerView);
			Android.Hardware.Camera camera = view is CameraScanView ? ((CameraScanViewRenderer)Platform.GetRenderer((CameraScanView)view))?.Control?.Preview : null;
			// The sensor's frame is the screen's image turned a quarter: its row y is the image's column width - 1 - y.
			Android.Hardware.Camera.Size sensor = camera?.GetParameters().PreviewSize;
			int width = sensor?.Height ?? 480, height = sensor?.Width ?? 640;
			var image = new BarcodeWriterPixelData { Format = BarcodeFormat.CODE_128, Options = new EncodingOptions { Width = width, Height = height, Margin = 20 } }.Write(code);
			byte[] nv21 = new byte[width * height * 3 / 2];
			Array.Fill(nv21, (byte)128, width * height, width * height / 2);
			for (int row = 0; row < width; row++)
				for (int column = 0; column < height; column++)
					nv21[row * height + column] = image.Pixels[(column * width + width - 1 - row) * 4 + 1];
			for (int i = 0; i < 3; i++)
			{
				Thread.Sleep(150);
				if (camera != null)
					camera.DeliverPreviewFrame(nv21);
				else
					(view as ZXingScannerView)?.ProcessFrame(image.Pixels, width, height, RGBLuminanceSource.BitmapFormat.BGRA32);
			}
		}

		static IEnumerable<Element> descendants(Element element) =>
			((IElementController)element).LogicalChildren.SelectMany(x => new[] { x }.Concat(descendants(x)));
	}
}
