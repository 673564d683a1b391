// Stand-in for the Forms Android device info: screen size and scale from the context's display metrics.
using Android.Content;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
	internal class AndroidDeviceInfo : DeviceInfo
	{
		readonly Context context;

		public AndroidDeviceInfo(Context context)
		{
			this.context = context;
		}

		public override Size PixelScreenSize => new Size(context.Resources.DisplayMetrics.WidthPixels, context.Resources.DisplayMetrics.HeightPixels);

		public override Size ScaledScreenSize => new Size(PixelScreenSize.Width / ScalingFactor, PixelScreenSize.Height / ScalingFactor);

		public override double ScalingFactor => context.Resources.DisplayMetrics.Density;
	}
}
