// Stand-in for Mono.Android's Android.Graphics.AndroidBitmapInfo.
namespace Android.Graphics
{
	public struct AndroidBitmapInfo
	{
		public uint Width;
		public uint Height;
		public uint Stride;
	}
}
