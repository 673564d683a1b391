// Stand-in for the Forms Android fallback renderer of an element that registers none.
using Android.Content;

namespace Xamarin.Forms.Platform.Android
{
	public class DefaultRenderer : VisualElementRenderer<VisualElement>
	{
		public DefaultRenderer(Context context) : base(context)
		{
		}
	}
}
