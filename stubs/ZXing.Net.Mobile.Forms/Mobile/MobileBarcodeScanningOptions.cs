// Stand-in for ZXing.Net.Mobile's MobileBarcodeScanningOptions: what the scanner view decodes and how.
using System;
using System.Collections.Generic;

namespace ZXing.Mobile
{
	public class MobileBarcodeScanningOptions
	{
		public List<BarcodeFormat> PossibleFormats { get; } = new List<BarcodeFormat>();

		public bool TryHarder { get; set; }

		public bool TryInverted { get; set; }

		public bool PureBarcode { get; set; }

		public bool AutoRotate { get; set; }

		public bool UseNativeScanning { get; set; }

		public bool UseCode39ExtendedMode { get; set; }

		/// <summary>
		/// Zero by default here; ZXing.Net.Mobile sets 150 ms.
		/// </summary>
		public int DelayBetweenAnalyzingFrames { get; set; }

		public int DelayBetweenContinuousScans { get; set; }

		public Func<List<CameraResolution>, CameraResolution> CameraResolutionSelector { get; set; }
	}
}
