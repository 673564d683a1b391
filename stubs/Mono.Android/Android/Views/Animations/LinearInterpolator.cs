// Stand-in for Mono.Android's Android.Views.Animations.LinearInterpolator: the fraction as it is.
namespace Android.Views.Animations
{
	public class LinearInterpolator : Java.Lang.Object, IInterpolator
	{
		public float GetInterpolation(float input) => input;
	}
}
