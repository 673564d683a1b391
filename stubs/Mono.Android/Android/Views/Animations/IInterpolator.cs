// Stand-in for Mono.Android's Android.Views.Animations.IInterpolator.
using Android.Animation;

namespace Android.Views.Animations
{
	public interface IInterpolator : ITimeInterpolator
	{
	}
}
