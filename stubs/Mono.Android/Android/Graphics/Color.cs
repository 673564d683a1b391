// Stand-in for Mono.Android's Android.Graphics.Color: a packed ARGB colour.
namespace Android.Graphics
{
	public struct Color
	{
		readonly int argb;

		public Color(int argb)
		{
			this.argb = argb;
		}

		public Color(int r, int g, int b) : this(r, g, b, 255) { }

		public Color(int r, int g, int b, int a)
		{
			argb = (a & 0xFF) << 24 | (r & 0xFF) << 16 | (g & 0xFF) << 8 | (b & 0xFF);
		}

		public static Color Transparent => new Color(0);
		public static Color Black => new Color(unchecked((int)0xFF000000));

		public byte A => (byte)(argb >> 24);
		public byte R => (byte)(argb >> 16);
		public byte G => (byte)(argb >> 8);
		public byte B => (byte)argb;

		public int ToArgb() => argb;

		public static implicit operator int(Color color) => color.argb;
		public static bool operator ==(Color left, Color right) => left.argb == right.argb;
		public static bool operator !=(Color left, Color right) => left.argb != right.argb;

		public override bool Equals(object obj) => obj is Color other && other.argb == argb;
		public override int GetHashCode() => argb;
	}
}
