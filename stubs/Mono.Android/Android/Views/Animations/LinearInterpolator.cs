// Stand-in for Mono.Android's Android.Views.Animations.LinearInterpolator: the fraction as it is.
using Android.Runtime;

namespace Android.Views.Animations
{
	[Register("android/view/animation/LinearInterpolator", DoNotGenerateAcw = true)]
	public class LinearInterpolator : Java.Lang.Object, IInterpolator
	{
		public LinearInterpolator()
		{
		}

		public float GetInterpolation(float input) => input;
	}
}
