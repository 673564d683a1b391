// Stand-in for Mono.Android's Android.Graphics.YuvImage: an NV21 frame. CompressToJpeg turns the rectangle into
// ARGB pixels in the raw container that BitmapFactory reads (not real JPEG).
using System;
using System.IO;

namespace Android.Graphics
{
	public class YuvImage : Java.Lang.Object
	{
		readonly byte[] data;

		/// <summary>
		/// strides is ignored and rows are read as Width bytes apart, which Android does only when
		/// strides is null.
		/// </summary>
		public YuvImage(byte[] yuv, ImageFormatType format, int width, int height, int[] strides)
		{
			if (format != ImageFormatType.Nv21)
				throw new ArgumentException("only support ImageFormat.NV21 for now");
			data = yuv;
			Width = width;
			Height = height;
		}

		int Width { get; }
		int Height { get; }

		/// <summary>
		/// quality is ignored.
		/// </summary>
		public bool CompressToJpeg(Rect rectangle, int quality, Stream stream)
		{
			if (rectangle.Left < 0 || rectangle.Top < 0 || rectangle.Right > Width || rectangle.Bottom > Height || rectangle.Width() <= 0 || rectangle.Height() <= 0)
				throw new ArgumentException("rectangle is not inside the image");
			int w = rectangle.Width(), h = rectangle.Height();
			var argb = new int[w * h];
			for (var row = 0; row < h; row++)
				for (var col = 0; col < w; col++)
				{
					int x = rectangle.Left + col, y = rectangle.Top + row;
					var uv = Width * Height + (y >> 1) * Width + (x & ~1);
					int luma = data[y * Width + x], v = data[uv] - 128, u = data[uv + 1] - 128;
					argb[row * w + col] = new Color(Clamp(luma + 1.370705 * v), Clamp(luma - 0.698001 * v - 0.337633 * u), Clamp(luma + 1.732446 * u));
				}
			Bitmap.Write(stream, w, h, argb);
			return true;
		}

		static int Clamp(double value) => (int)Math.Clamp(Math.Round(value), 0, 255);
	}
}
