// Stand-in for Mono.Android's Android.Content.Res.Resources: the display metrics and configuration (settable for the host).
using Android.Runtime;
using Android.Util;

namespace Android.Content.Res
{
	[Register("android/content/res/Resources", DoNotGenerateAcw = true)]
	public class Resources : Java.Lang.Object
	{
		internal Resources()
		{
		}

		public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics { WidthPixels = 1080, HeightPixels = 1920, Density = 2.625f };
		public Configuration Configuration { get; } = new Configuration();
	}
}
