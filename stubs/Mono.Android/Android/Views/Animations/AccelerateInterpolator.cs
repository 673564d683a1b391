// Stand-in for Mono.Android's Android.Views.Animations.AccelerateInterpolator: starts slowly (t²).
using Android.Runtime;

namespace Android.Views.Animations
{
	[Register("android/view/animation/AccelerateInterpolator", DoNotGenerateAcw = true)]
	public class AccelerateInterpolator : Java.Lang.Object, IInterpolator
	{
		public AccelerateInterpolator()
		{
		}

		public float GetInterpolation(float input) => input * input;
	}
}
