// Stand-in for Mono.Android's Android.Content.Intent: an action and the extras it holds.
using Android.OS;

namespace Android.Content
{
	public class Intent : Java.Lang.Object
	{
		readonly Bundle extras = new Bundle();

		public Intent()
		{
		}

		public Intent(string action)
		{
			Action = action;
		}

		public string Action { get; set; }
		/// <summary>
		/// The live bundle, not a copy as in Android; edits change the intent.
		/// </summary>
		public Bundle Extras => extras.IsEmpty ? null : extras;

		public Intent SetAction(string action)
		{
			Action = action;
			return this;
		}

		public Intent PutExtra(string name, string value)
		{
			extras.PutString(name, value);
			return this;
		}

		public Intent PutExtra(string name, Bundle value)
		{
			extras.PutBundle(name, value);
			return this;
		}

		public string GetStringExtra(string name) => extras.GetString(name);
		public Bundle GetBundleExtra(string name) => extras.GetBundle(name);
	}
}
