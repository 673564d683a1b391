// Stand-in for Xamarin.Essentials' DisplayInfo: a display's size in pixels and its orientation.
namespace Xamarin.Essentials
{
	public readonly struct DisplayInfo
	{
		public DisplayInfo(double width, double height, DisplayOrientation orientation)
		{
			Width = width;
			Height = height;
			Orientation = orientation;
		}

		public double Width { get; }

		public double Height { get; }

		public DisplayOrientation Orientation { get; }
	}
}
