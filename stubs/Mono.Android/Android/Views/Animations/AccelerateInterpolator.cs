// Stand-in for Mono.Android's Android.Views.Animations.AccelerateInterpolator: starts slowly (t²).
namespace Android.Views.Animations
{
	public class AccelerateInterpolator : Java.Lang.Object, IInterpolator
	{
		public float GetInterpolation(float input) => input * input;
	}
}
