// Stand-in for Mono.Android's Android.OS.Build: the device's maker and API level, settable for the host.
namespace Android.OS
{
	public class Build : Java.Lang.Object
	{
		public static string Manufacturer { get; set; } = "unknown";

		public static class VERSION
		{
			public static BuildVersionCodes SdkInt { get; set; } = BuildVersionCodes.Tiramisu;
		}
	}
}
