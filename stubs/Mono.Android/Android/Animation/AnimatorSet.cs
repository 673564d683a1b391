// Stand-in for Mono.Android's Android.Animation.AnimatorSet: starts its animators in turn, then raises AnimationEnd.
using System;

namespace Android.Animation
{
	public sealed class AnimatorSet : Animator
	{
		Animator[] items = Array.Empty<Animator>();

		public void PlayTogether(params Animator[] items) => this.items = items;

		public override void Start()
		{
			foreach (var item in items)
				item.Start();
			OnAnimationEnd();
		}

		public override void End()
		{
			foreach (var item in items)
				item.End();
		}
	}
}
