// Stand-in for AndroidX.Core's AndroidX.Core.Graphics.BitmapCompat.
using Android.Graphics;

namespace AndroidX.Core.Graphics
{
	public static class BitmapCompat
	{
		public static int GetAllocationByteCount(Bitmap bitmap) => bitmap.AllocationByteCount;
	}
}
