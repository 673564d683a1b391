// Stand-in for AndroidX.AppCompat's AndroidX.AppCompat.App.AppCompatActivity.
using Android.Runtime;

namespace AndroidX.AppCompat.App
{
	[Register("androidx/appcompat/app/AppCompatActivity", DoNotGenerateAcw = true)]
	public class AppCompatActivity : Android.App.Activity
	{
		public AppCompatActivity()
		{
		}
	}
}
