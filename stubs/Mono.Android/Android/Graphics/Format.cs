// Stand-in for Mono.Android's Android.Graphics.Format (a surface's pixel format).
namespace Android.Graphics
{
	public enum Format
	{
		Unknown = 0,
		Rgb565 = 4,
	}
}
