// Stand-in for Mono.Android's Android.Webkit.WebSettings.
using Android.Runtime;

namespace Android.Webkit
{
	[Register("android/webkit/WebSettings", DoNotGenerateAcw = true)]
	public class WebSettings : Java.Lang.Object
	{
		internal WebSettings()
		{
		}

		public bool JavaScriptEnabled { get; set; }
	}
}
