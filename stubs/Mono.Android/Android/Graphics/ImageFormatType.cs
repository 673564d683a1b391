// Stand-in for Mono.Android's Android.Graphics.ImageFormatType (a camera frame's format).
namespace Android.Graphics
{
	public enum ImageFormatType
	{
		Unknown = 0,
		Nv21 = 17,
	}
}
