// The app's start: does the Android host's part. It gives the app its files folder and the values of an installed app,
// plays the device (a Zebra by default, a Cipherlab with --cipherlab), creates MainActivity and calls its OnCreate, then
// runs the console screen host, whose scan goes to the hardware scanner the activity chose.
// Start [--data <folder>] [--cipherlab]: the app's files go to <folder> (kept), else to a fresh temporary folder.
using System;
using System.IO;
using Android.Content;
using Android.OS;
using BELLABEX.Droid;
using Com.Cipherlab.Barcode;
using Rg.Plugins.Popup.Services;
using Xamarin.Essentials;
using Xamarin.Forms.Platform.Android;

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
				new ConsoleScreenHost { Scan = scan, Popups = PopupNavigation.PopupStack, PopPopup = () => PopupNavigation.PopAsync() }.Run();
			}
			finally
			{
				if (fresh)
					Directory.Delete(data, true);
			}
		}
	}
}
