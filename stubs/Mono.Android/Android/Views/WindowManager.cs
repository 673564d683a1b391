// Stand-in for the window service's object behind Android.Views.IWindowManager.
namespace Android.Views
{
	internal sealed class WindowManager : Java.Lang.Object, IWindowManager
	{
		public Display DefaultDisplay => Display.Default;
	}
}
