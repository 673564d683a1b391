// Stand-in for Mono.Android's Android.Content.Res.Configuration.
using Android.Runtime;
using Android.Views;

namespace Android.Content.Res
{
	[Register("android/content/res/Configuration", DoNotGenerateAcw = true)]
	public sealed class Configuration : Java.Lang.Object
	{
		public LayoutDirection LayoutDirection { get; set; }
	}
}
