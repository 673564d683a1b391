// Stand-in for Mono.Android's Android.Webkit.WebSettings.
namespace Android.Webkit
{
	public class WebSettings : Java.Lang.Object
	{
		public bool JavaScriptEnabled { get; set; }
	}
}
