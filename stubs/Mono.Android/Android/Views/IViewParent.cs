// Stand-in for Mono.Android's Android.Views.IViewParent: what holds a view.
using Android.Runtime;

namespace Android.Views
{
	public interface IViewParent : IJavaObject
	{
	}
}
