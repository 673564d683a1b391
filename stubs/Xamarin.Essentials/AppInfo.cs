// Stand-in for Xamarin.Essentials' AppInfo: the app's name and package name, set by the host.
namespace Xamarin.Essentials
{
	public static class AppInfo
	{
		public static string PackageName { get; set; }

		public static string Name { get; set; }
	}
}
