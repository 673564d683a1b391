// Stand-in for Mono.Android's Android.Animation.ValueAnimator: Start runs one frame per 16 ms of duration
// through the interpolator, raising Update for each, then AnimationEnd.
using System;
using Android.Views.Animations;

namespace Android.Animation
{
	public class ValueAnimator : Animator
	{
		const long FrameMillis = 16;

		float[] values;
		long duration = 300;
		ITimeInterpolator interpolator = new AccelerateDecelerateInterpolator();
		float value;

		public event EventHandler<AnimatorUpdateEventArgs> Update;

		public static ValueAnimator OfFloat(params float[] values) => new ValueAnimator { values = values, value = values[0] };

		public Java.Lang.Object AnimatedValue => new Java.Lang.Float(value);

		public ValueAnimator SetDuration(long duration)
		{
			this.duration = duration;
			return this;
		}

		public void SetInterpolator(ITimeInterpolator value) => interpolator = value ?? new LinearInterpolator();

		/// <summary>
		/// Runs every frame on the calling thread before returning. Android instead spreads the
		/// frames over the duration on its animation thread.
		/// </summary>
		public override void Start()
		{
			var frames = Math.Max(1, duration / FrameMillis);
			for (var frame = 1; frame <= frames; frame++)
			{
				value = ValueAt(interpolator.GetInterpolation((float)frame / frames));
				Update?.Invoke(this, new AnimatorUpdateEventArgs(this));
			}
			OnAnimationEnd();
		}

		float ValueAt(float fraction)
		{
			if (values.Length == 1)
				return values[0];
			var position = fraction * (values.Length - 1);
			var index = Math.Clamp((int)position, 0, values.Length - 2);
			return values[index] + (position - index) * (values[index + 1] - values[index]);
		}

		public class AnimatorUpdateEventArgs : EventArgs
		{
			public AnimatorUpdateEventArgs(ValueAnimator animation)
			{
				Animation = animation;
			}

			public ValueAnimator Animation { get; }
		}
	}
}
