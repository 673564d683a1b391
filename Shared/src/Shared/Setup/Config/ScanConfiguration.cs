using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using CameraScan;
using Shared.Ordering.Headers;
using ZXing;

namespace Shared.Setup.Config
{
    /// <summary>
    /// Camera scanning options. Each is read from the order's parameters, then from the user's
    /// configuration parameters, then falls back to a default.
    /// </summary>
    public class ScanConfiguration
    {
        public int MinimumLength { get; private set; }
        /// <summary>
        /// Identical reads in a row needed before a code is reported.
        /// </summary>
        public int ReadRedundancy { get; private set; }
        public double DuplicateRejectionMillis { get; private set; }

        public bool TryHarderValue { get; private set; }
        public bool PureBarcodeValue { get; private set; }
        /// <summary>
        /// Null allows every length.
        /// </summary>
        public int[] AllowedLengthArray { get; private set; }
        public bool UseCode39ExtendedValue { get; private set; }
        public bool UseCode39RelaxedExtendedValue { get; private set; }
        public bool AssumeCode39CheckDigitValue { get; private set; }
        public bool ReturnCodabarStartEndValue { get; private set; }
        public bool AssumeGS1Value { get; private set; }
        public bool AssumeMSICheckDigitValue { get; private set; }
        public string CharacterSet { get; private set; }
        public List<BarcodeFormat> ZxingBarcodeFormatValues { get; private set; }

        /// <summary>
        /// 0 never focuses, 1 focuses until the first decode, 2 keeps focusing.
        /// </summary>
        public int FocusMode { get; private set; }
        public ScanConfigurationQuality ScanCameraQuality { get; private set; }
        public double MillisBetweenCapture { get; private set; }
        /// <summary>
        /// Height of the strip around the read position that is decoded.
        /// </summary>
        public int CaptureHeightPixels { get; private set; }

        /// <summary>
        /// Keys match without regard to letter case; numbers that do not parse give 0, and only
        /// "1" turns an option on. Lists are comma separated.
        /// </summary>
        public static ScanConfiguration Get(Order order)
        {
            Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            if (order != null)
            {
                foreach (var parameter in order.Parameters)
                    values.TryAdd(parameter.Key, parameter.Value);
            }
            foreach (var parameter in Settings.Instance.Configuration.Parameters)
                values.TryAdd(parameter.Key, parameter.Value);

            Func<string, string, string> text = (key, fallback) => values.TryGetValue(key, out string value) ? value : fallback;
            Func<string, bool> flag = key => text(key, "0") == "1";
            Func<string, double, double> number = (key, fallback) =>
            {
                double.TryParse(text(key, fallback.ToString(CultureInfo.InvariantCulture)), NumberStyles.Float, CultureInfo.InvariantCulture, out double result);
                return result;
            };
            Func<string, string[]> list = key => text(key, null)?.Split(',').Select(x => x.Trim()).Where(x => x.Length > 0).ToArray();

            Enum.TryParse(text("camera quality", ""), true, out ScanConfigurationQuality quality);

            return new ScanConfiguration
            {
                MinimumLength = (int)number("camera scan minimum length", 5),
                ReadRedundancy = (int)number("camera scan redundancy", 2),
                DuplicateRejectionMillis = number("camera repeat delay", 2000),
                TryHarderValue = flag("camera try harder"),
                PureBarcodeValue = flag("camera pure barcode"),
                AllowedLengthArray = list("camera allowed lengths")?.Select(x => int.TryParse(x, out int length) ? length : 0).ToArray(),
                UseCode39ExtendedValue = flag("camera code39 extended"),
                UseCode39RelaxedExtendedValue = flag("camera code39 relaxed extended"),
                AssumeCode39CheckDigitValue = flag("camera code39 check digit"),
                ReturnCodabarStartEndValue = flag("camera codabar start end"),
                AssumeGS1Value = flag("camera gs1"),
                AssumeMSICheckDigitValue = flag("camera msi check digit"),
                CharacterSet = text("camera character set", null),
                // Unknown format names are skipped.
                ZxingBarcodeFormatValues = (list("camera barcode formats") ?? new[] { "CODABAR", "CODE_39", "CODE_93", "CODE_128", "EAN_8", "EAN_13", "ITF", "MAXICODE", "QR_CODE", "UPC_A", "UPC_E" })
                    .Select(x => Enum.TryParse(x, true, out BarcodeFormat format) ? (BarcodeFormat?)format : null)
                    .Where(x => x.HasValue).Select(x => x.Value).ToList(),
                FocusMode = (int)number("camera focus mode", 1),
                ScanCameraQuality = quality,
                MillisBetweenCapture = number("camera capture interval", 100),
                CaptureHeightPixels = (int)number("camera capture height", 200)
            };
        }
    }
}
