// Stand-in for ZXing.Net.Mobile's CameraResolution: a camera preview size.
namespace ZXing.Mobile
{
	public class CameraResolution
	{
		public int Width { get; set; }

		public int Height { get; set; }
	}
}
