// Stand-in for AndroidX.AppCompat's AndroidX.AppCompat.App.AppCompatActivity.
namespace AndroidX.AppCompat.App
{
	public class AppCompatActivity : Android.App.Activity
	{
	}
}
