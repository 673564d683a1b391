// Stand-in for Mono.Android's Android.Views.Animations.DecelerateInterpolator: ends slowly (1 − (1 − t)²).
using Android.Runtime;

namespace Android.Views.Animations
{
	[Register("android/view/animation/DecelerateInterpolator", DoNotGenerateAcw = true)]
	public class DecelerateInterpolator : Java.Lang.Object, IInterpolator
	{
		public DecelerateInterpolator()
		{
		}

		public float GetInterpolation(float input) => 1f - (1f - input) * (1f - input);
	}
}
