// Stand-in for Mono.Android's Android.Graphics.BitmapFactory: reads the raw container Bitmap.Compress and
// YuvImage.CompressToJpeg write; anything else gives null, as undecodable data does.

namespace Android.Graphics
{
	public class BitmapFactory : Java.Lang.Object
	{
		public static Bitmap DecodeByteArray(byte[] data, int offset, int length) => Bitmap.Read(data, offset, length);
	}
}
