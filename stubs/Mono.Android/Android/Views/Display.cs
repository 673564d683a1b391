// Stand-in for Mono.Android's Android.Views.Display: the one screen; its rotation is settable for the host.
namespace Android.Views
{
	public class Display : Java.Lang.Object
	{
		internal static readonly Display Default = new Display();

		internal Display() { }

		public SurfaceOrientation Rotation { get; set; }
	}
}
