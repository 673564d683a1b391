// Stand-in for Mono.Android's Android.Graphics.Bitmap: ARGB pixels in memory. Compress writes them, whatever the
// format, in a plain raw container (not real PNG/JPEG) that BitmapFactory reads back.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace Android.Graphics
{
	public sealed class Bitmap : Java.Lang.Object
	{
		static readonly byte[] Magic = Encoding.ASCII.GetBytes("RAWARGB1");

		int[] pixels;

		internal Bitmap(int width, int height, int[] pixels) => (Width, Height, this.pixels) = (width, height, pixels);

		public int Width { get; }
		public int Height { get; }
		public int AllocationByteCount => Width * Height * 4;

		/// <summary>
		/// There is no bounds or recycled check, so an x past Width reads the next row. Android
		/// throws IllegalArgumentException or IllegalStateException here.
		/// </summary>
		public int GetPixel(int x, int y) => pixels[y * Width + x];

		// Frees the pixels; the bitmap can't be read after.
		public void Recycle() => pixels = null;

		public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height) => CreateBitmap(source, x, y, width, height, null, false);

		// The source rectangle goes through the matrix; the result is the bounding box of the mapped rectangle.
		public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height, Matrix m, bool filter)
		{
			if (x < 0 || y < 0 || width <= 0 || height <= 0 || x + width > source.Width || y + height > source.Height)
				throw new ArgumentException("x + width must be <= bitmap.width() and y + height must be <= bitmap.height()");
			m ??= new Matrix();
			double left = double.MaxValue, top = double.MaxValue, right = double.MinValue, bottom = double.MinValue;
			foreach (var (cx, cy) in new[] { (0, 0), (width, 0), (0, height), (width, height) })
			{
				var (mx, my) = m.Map(cx, cy);
				(left, top, right, bottom) = (Math.Min(left, mx), Math.Min(top, my), Math.Max(right, mx), Math.Max(bottom, my));
			}
			int w = (int)Math.Round(right - left), h = (int)Math.Round(bottom - top);
			var result = new int[w * h];
			for (var row = 0; row < h; row++)
				for (var col = 0; col < w; col++)
				{
					var (sx, sy) = m.MapInverse(left + col + 0.5, top + row + 0.5);
					int px = (int)Math.Floor(sx), py = (int)Math.Floor(sy);
					if (px >= 0 && py >= 0 && px < width && py < height)
						result[row * w + col] = source.pixels[(y + py) * source.Width + x + px];
				}
			return new Bitmap(w, h, result);
		}

		/// <summary>
		/// format and quality are ignored, and the result is always true. Android throws for a
		/// quality outside 0 to 100.
		/// </summary>
		public bool Compress(CompressFormat format, int quality, Stream stream)
		{
			Write(stream, Width, Height, pixels);
			return true;
		}

		// Bytes in memory order R, G, B, A per pixel, as ARGB_8888 keeps them.
		public void CopyPixelsToBuffer(Java.Nio.Buffer dst)
		{
			// Writes from the buffer's start and leaves its position unchanged. Android writes at
			// the position and advances it.
			var bytes = new byte[AllocationByteCount];
			for (var i = 0; i < pixels.Length; i++)
			{
				var p = pixels[i];
				(bytes[4 * i], bytes[4 * i + 1], bytes[4 * i + 2], bytes[4 * i + 3]) = ((byte)(p >> 16), (byte)(p >> 8), (byte)p, (byte)(p >> 24));
			}
			if (dst.Capacity() < bytes.Length)
				throw new Java.Lang.RuntimeException("Buffer not large enough for pixels");
			Marshal.Copy(bytes, 0, dst.GetDirectBufferAddress(), bytes.Length);
		}

		internal static void Write(Stream stream, int width, int height, int[] argb)
		{
			var writer = new BinaryWriter(stream, Encoding.ASCII, true);
			writer.Write(Magic);
			writer.Write(width);
			writer.Write(height);
			foreach (var p in argb)
				writer.Write(p);
			writer.Flush();
		}

		internal static Bitmap Read(byte[] data, int offset, int length)
		{
			if (length < Magic.Length + 8 || !data.AsSpan(offset, Magic.Length).SequenceEqual(Magic))
				return null;
			var reader = new BinaryReader(new MemoryStream(data, offset + Magic.Length, length - Magic.Length));
			int width = reader.ReadInt32(), height = reader.ReadInt32();
			var argb = new int[width * height];
			for (var i = 0; i < argb.Length; i++)
				argb[i] = reader.ReadInt32();
			return new Bitmap(width, height, argb);
		}

		public enum CompressFormat
		{
			Jpeg,
			Png,
			Webp,
		}
	}
}
