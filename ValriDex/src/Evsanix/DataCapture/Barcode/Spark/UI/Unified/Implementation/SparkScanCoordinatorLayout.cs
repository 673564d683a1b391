using Android.Content;
using Android.Widget;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified.Implementation
{
    /// <summary>
    /// The Android layout the renderer shows for a SparkScanView; the Java SparkScan view is made
    /// with it as its parent.
    /// </summary>
    internal class SparkScanCoordinatorLayout : FrameLayout
    {
        public SparkScanCoordinatorLayout(Context context) : base(context)
        {
        }
    }
}
