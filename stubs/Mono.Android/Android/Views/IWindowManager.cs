// Stand-in for Mono.Android's Android.Views.IWindowManager (Context.GetSystemService(Context.WindowService)).
using Android.Runtime;

namespace Android.Views
{
	public interface IWindowManager : IJavaObject
	{
		Display DefaultDisplay { get; }
	}
}
