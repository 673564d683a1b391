// Stand-in for Xamarin.Essentials' DisplayOrientation.
namespace Xamarin.Essentials
{
	public enum DisplayOrientation
	{
		Unknown,
		Portrait,
		Landscape
	}
}
