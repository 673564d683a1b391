// Stand-in for Mono.Android's Android.Views.Animations.AccelerateDecelerateInterpolator: slow at both ends (a cosine).
namespace Android.Views.Animations
{
	public class AccelerateDecelerateInterpolator : Java.Lang.Object, IInterpolator
	{
		public float GetInterpolation(float input) => (float)(System.Math.Cos((input + 1) * System.Math.PI) / 2.0) + 0.5f;
	}
}
