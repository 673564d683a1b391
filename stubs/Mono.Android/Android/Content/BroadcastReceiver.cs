// Stand-in for Mono.Android's Android.Content.BroadcastReceiver.
using Android.Runtime;

namespace Android.Content
{
	[Register("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
	public abstract class BroadcastReceiver : Java.Lang.Object
	{
		protected BroadcastReceiver()
		{
		}

		public abstract void OnReceive(Context context, Intent intent);
	}
}
