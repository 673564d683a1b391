// Stand-in for Mono.Android's Android.Views.MeasureSpecMode.
namespace Android.Views
{
	public enum MeasureSpecMode
	{
		Unspecified = 0,
		Exactly = 0x40000000,
		AtMost = unchecked((int)0x80000000),
	}
}
