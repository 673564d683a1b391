// Stand-in for Mono.Android's Android.Content.Res.Resources: the display metrics and configuration (settable for the host).
using Android.Util;

namespace Android.Content.Res
{
	public class Resources : Java.Lang.Object
	{
		public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics { WidthPixels = 1080, HeightPixels = 1920, Density = 2.625f };
		public Configuration Configuration { get; } = new Configuration();
	}
}
