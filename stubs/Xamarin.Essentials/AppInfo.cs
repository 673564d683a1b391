// Stand-in for Xamarin.Essentials' AppInfo: the app's name, package name and version, set by the host.
namespace Xamarin.Essentials
{
	public static class AppInfo
	{
		public static string PackageName { get; set; }

		public static string Name { get; set; }

		public static string VersionString { get; set; }
	}
}
