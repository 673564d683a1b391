// Stand-in for Mono.Android's Android.Views.LayoutDirection.
namespace Android.Views
{
	public enum LayoutDirection
	{
		Ltr = 0,
		Rtl = 1,
	}
}
