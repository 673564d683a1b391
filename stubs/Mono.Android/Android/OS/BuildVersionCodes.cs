// Stand-in for Mono.Android's Android.OS.BuildVersionCodes.
namespace Android.OS
{
	public enum BuildVersionCodes
	{
		Tiramisu = 33,
	}
}
