// Stand-in for Mono.Android's Android.Graphics.RectF.
namespace Android.Graphics
{
	public class RectF : Java.Lang.Object
	{
	}
}
