// Stand-in for Mono.Android's Android.Animation.AnimatorSet: starts its animators in turn, then raises AnimationEnd.
using System;
using Android.Runtime;

namespace Android.Animation
{
	[Register("android/animation/AnimatorSet", DoNotGenerateAcw = true)]
	public sealed class AnimatorSet : Animator
	{
		Animator[] items = Array.Empty<Animator>();
		long duration = -1;

		public AnimatorSet()
		{
		}

		public override long Duration => duration;

		public void PlayTogether(params Animator[] items) => this.items = items;

		public override AnimatorSet SetDuration(long duration)
		{
			this.duration = duration;
			return this;
		}

		public override void SetInterpolator(ITimeInterpolator value)
		{
			foreach (var item in items)
				item.SetInterpolator(value);
		}

		public override void Start()
		{
			foreach (var item in items)
			{
				if (duration >= 0)
					item.SetDuration(duration);
				item.Start();
			}
			OnAnimationEnd();
		}

		public override void End()
		{
			foreach (var item in items)
				item.End();
		}
	}
}
