// Stand-in for Mono.Android's Android.Animation.Animator. Here an animator runs all its frames at once when started.
using System;

namespace Android.Animation
{
	public abstract class Animator : Java.Lang.Object
	{
		public event EventHandler AnimationEnd;

		public abstract void Start();

		public virtual void End() { }

		protected void OnAnimationEnd() => AnimationEnd?.Invoke(this, EventArgs.Empty);
	}
}
