// Stand-in for Mono.Android's Android.Graphics.Format (a surface's pixel format).
namespace Android.Graphics
{
	public enum Format
	{
		Translucent = -3,
		Transparent = -2,
		Opaque = -1,
		Unknown = 0,
		Rgba8888 = 1,
		Rgb565 = 4,
	}
}
