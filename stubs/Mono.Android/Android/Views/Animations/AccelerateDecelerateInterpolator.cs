// Stand-in for Mono.Android's Android.Views.Animations.AccelerateDecelerateInterpolator: slow at both ends (a cosine).
using Android.Runtime;

namespace Android.Views.Animations
{
	[Register("android/view/animation/AccelerateDecelerateInterpolator", DoNotGenerateAcw = true)]
	public class AccelerateDecelerateInterpolator : Java.Lang.Object, IInterpolator
	{
		public AccelerateDecelerateInterpolator()
		{
		}

		public float GetInterpolation(float input) => (float)(System.Math.Cos((input + 1) * System.Math.PI) / 2.0) + 0.5f;
	}
}
