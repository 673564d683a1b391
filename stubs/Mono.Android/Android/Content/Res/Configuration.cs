// Stand-in for Mono.Android's Android.Content.Res.Configuration.
using Android.Views;

namespace Android.Content.Res
{
	public sealed class Configuration : Java.Lang.Object
	{
		public LayoutDirection LayoutDirection { get; set; }
	}
}
