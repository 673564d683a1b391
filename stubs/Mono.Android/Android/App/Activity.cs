// Stand-in for Mono.Android's Android.App.Activity. The host runs OnCreate through PerformCreate; SetContentView
// puts a view in the window (attaches it).
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.App
{
	public class Activity : Context
	{
		View contentView;

		// Host side: what the system does when it creates the activity.
		public void PerformCreate(Bundle savedInstanceState) => OnCreate(savedInstanceState);

		protected virtual void OnCreate(Bundle savedInstanceState) { }

		public virtual void SetContentView(View view)
		{
			contentView?.DispatchDetachedFromWindow();
			contentView = view;
			view?.DispatchAttachedToWindow();
		}
	}
}
