using System;

namespace Evsanix.DataCapture.Barcode.Spark.Capture
{
    /// <summary>
    /// Carries the view whose toolbar button was tapped, as given.
    /// </summary>
    public class SparkScanViewEventArgs : EventArgs
    {
        public global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView View { get; }

        public SparkScanViewEventArgs(global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView view)
        {
            View = view;
        }
    }
}
