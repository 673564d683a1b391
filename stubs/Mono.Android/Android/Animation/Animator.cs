// Stand-in for Mono.Android's Android.Animation.Animator. Here an animator runs all its frames at once when started.
using System;
using Android.Runtime;

namespace Android.Animation
{
	[Register("android/animation/Animator", DoNotGenerateAcw = true)]
	public abstract class Animator : Java.Lang.Object
	{
		public event EventHandler AnimationEnd;

		public abstract long Duration { get; }
		public abstract Animator SetDuration(long duration);
		public abstract void SetInterpolator(ITimeInterpolator value);
		public abstract void Start();

		public virtual void End() { }

		protected void OnAnimationEnd() => AnimationEnd?.Invoke(this, EventArgs.Empty);
	}
}
