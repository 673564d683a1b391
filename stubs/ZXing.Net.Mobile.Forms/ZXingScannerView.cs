// Stand-in for ZXing.Net.Mobile's Forms scanner view: it decodes the frames given to it with ZXing.Net.
// While scanning and analysing, each frame is decoded with the Options and each code found raises OnScanResult; no camera.
using System;
using ZXing.Mobile;
using Xamarin.Forms;

namespace ZXing.Net.Mobile.Forms
{
	public class ZXingScannerView : View
	{
		public event Action<Result> OnScanResult;

		public MobileBarcodeScanningOptions Options { get; set; } = new MobileBarcodeScanningOptions();

		public bool IsScanning { get; set; }

		public bool IsAnalyzing { get; set; }

		public bool IsTorchOn { get; private set; }

		public void ToggleTorch() => IsTorchOn = !IsTorchOn;

		public Result ProcessFrame(byte[] pixels, int width, int height, RGBLuminanceSource.BitmapFormat format)
		{
			if (!IsScanning || !IsAnalyzing)
				return null;
			var reader = new BarcodeReaderGeneric { AutoRotate = Options.AutoRotate, TryInverted = Options.TryInverted };
			reader.Options.TryHarder = Options.TryHarder;
			reader.Options.PureBarcode = Options.PureBarcode;
			reader.Options.UseCode39ExtendedMode = Options.UseCode39ExtendedMode;
			if (Options.PossibleFormats.Count > 0)
				reader.Options.PossibleFormats = Options.PossibleFormats;
			var result = reader.Decode(new RGBLuminanceSource(pixels, width, height, format));
			if (result != null)
				OnScanResult?.Invoke(result);
			return result;
		}
	}
}
