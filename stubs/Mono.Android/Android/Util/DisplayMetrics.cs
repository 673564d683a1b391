// Stand-in for Mono.Android's Android.Util.DisplayMetrics.
using Android.Runtime;

namespace Android.Util
{
	[Register("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
	public class DisplayMetrics : Java.Lang.Object
	{
		public int WidthPixels { get; set; }
		public int HeightPixels { get; set; }
		public float Density { get; set; }
	}
}
