// Stand-in for Mono.Android's Android.Views.Animations.DecelerateInterpolator: ends slowly (1 − (1 − t)²).
namespace Android.Views.Animations
{
	public class DecelerateInterpolator : Java.Lang.Object, IInterpolator
	{
		public float GetInterpolation(float input) => 1f - (1f - input) * (1f - input);
	}
}
