// Stand-in for Mono.Android's Android.Content.Context. A broadcast reaches, at once, every registered receiver
// whose filter has its action, whichever context registered it.
using System.Collections.Generic;
using Android.Content.Res;
using Android.Views;

namespace Android.Content
{
	public abstract class Context : Java.Lang.Object
	{
		public const string WindowService = "window";
		public const string AudioService = "audio";

		static readonly Resources resources = new Resources();
		static readonly Android.Media.AudioManager audioManager = new Android.Media.AudioManager();
		static readonly List<(BroadcastReceiver Receiver, IntentFilter Filter, Context Context)> receivers = new List<(BroadcastReceiver, IntentFilter, Context)>();

		public virtual Resources Resources => resources;

		public virtual Java.Lang.Object GetSystemService(string name) => name == WindowService ? new WindowManager() : name == AudioService ? audioManager : null;

		public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
		{
			lock (receivers)
				receivers.Add((receiver, filter, this));
			return null;
		}

		public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter, ActivityFlags flags) => RegisterReceiver(receiver, filter);

		/// <summary>
		/// Delivers on the calling thread before returning. Android instead queues the broadcast
		/// and calls OnReceive later on the main thread.
		/// </summary>
		public virtual void SendBroadcast(Intent intent)
		{
			(BroadcastReceiver Receiver, IntentFilter Filter, Context Context)[] matching;
			lock (receivers)
				matching = receivers.FindAll(r => r.Filter.HasAction(intent.Action)).ToArray();
			foreach (var r in matching)
				r.Receiver.OnReceive(r.Context, intent);
		}
	}
}
