// Stand-in for Mono.Android's Android.Graphics.Rect.
namespace Android.Graphics
{
	public sealed class Rect : Java.Lang.Object
	{
		public Rect(int left, int top, int right, int bottom) => (Left, Top, Right, Bottom) = (left, top, right, bottom);

		public int Left { get; set; }
		public int Top { get; set; }
		public int Right { get; set; }
		public int Bottom { get; set; }

		public int Width() => Right - Left;
		public int Height() => Bottom - Top;
	}
}
