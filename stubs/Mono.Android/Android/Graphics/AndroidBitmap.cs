// Stand-in for Mono.Android's Android.Graphics.AndroidBitmap (the NDK bitmap calls as extensions).
namespace Android.Graphics
{
	public static class AndroidBitmap
	{
		public static AndroidBitmapInfo GetBitmapInfo(this Bitmap bitmap)
		{
			return new AndroidBitmapInfo { Width = (uint)bitmap.Width, Height = (uint)bitmap.Height, Stride = (uint)bitmap.Width * 4 };
		}
	}
}
