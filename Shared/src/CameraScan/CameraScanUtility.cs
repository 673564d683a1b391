/*
 * Data types for camera scanning. ScanResult holds one decoded barcode with its ZXing format and a
 * timestamp set by whoever creates it; CameraScanView compares these for duplicate rejection.
 * CameraDiagnostics collects counters, timings and camera settings for one camera session.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using ZXing;

namespace CameraScan
{
    public class ScanResult
    {
        public String Value;

        public BarcodeFormat Format;

        public DateTime Timestamp;
    }

    public class CameraDiagnostics
    {
        static CameraDiagnostics current;
        public static void Reset()
        {
            current = new CameraDiagnostics();
        }

        public String TargetDimensions { get; set; }

        public String TargetRatio { get; set; }

        public String SelectedSize { get; set; }

        public List<string> AvailableSizes { get; set; } = new List<string>();
        public List<string> AllowedSizes { get; set; } = new List<string>();

        public DateTime CameraInitializedAt { get; set; }
        public DateTime CameraStartedAt { get; set; }
        public DateTime CameraStoppeddAt { get; set; }
        public double InitialFocusTimeInMillis { get; set; } = -1;

        public double SecondsActive { get; set; }
        public double ImagesPerSecond { get; set; }
        public double DecodesPerSecond { get; set; }

        public int ImagesCaptured { get; set; }
        public int ImagesDecoded { get; set; }

        /// <summary>
        /// Timing extremes start at -1, so code that keeps a fastest value must treat -1 as not yet
        /// measured rather than as a minimum.
        /// </summary>
        public double FastestImageReadTime { get; set; } = -1;
        public double SlowestImageReadTime { get; set; } = -1;

        public double FastestDecodeTime { get; set; } = -1;
        public double SlowestDecodeTime { get; set; } = -1;

        public List<String> SceneModes { get; set; }
        public List<String> FocusModes { get; set; }
        public String Parameters { get; set; }

        /// <summary>
        /// Computes SecondsActive as stop time minus start time, then the per-second rates; 120
        /// images over 40 seconds gives ImagesPerSecond 3. If the span is zero or negative, the
        /// rates keep their earlier values.
        /// </summary>
        public void PrepareForUpload()
        {
            SecondsActive = CameraStoppeddAt.Subtract(CameraStartedAt).TotalSeconds;
            if (SecondsActive > 0)
            {
                ImagesPerSecond = ImagesCaptured / SecondsActive;
                DecodesPerSecond = ImagesDecoded / SecondsActive;
            }
        }
    }
}
