// Stand-in for the Forms Android colour conversions between Forms colours (0..1) and Android ARGB colours.
using AColor = Android.Graphics.Color;

namespace Xamarin.Forms.Platform.Android
{
	public static class ColorExtensions
	{
		public static AColor ToAndroid(this Color self) =>
			new AColor((int)((uint)(255 * self.A) << 24 | (uint)(255 * self.R) << 16 | (uint)(255 * self.G) << 8 | (uint)(255 * self.B)));

		public static Color ToColor(this AColor color) => Color.FromRgba(color.R, color.G, color.B, color.A);
	}
}
