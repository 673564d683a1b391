// Stand-in for Xamarin.Essentials' DeviceDisplay: the main display's size and orientation, set by the host.
namespace Xamarin.Essentials
{
	public static class DeviceDisplay
	{
		public static DisplayInfo MainDisplayInfo { get; set; }
	}
}
