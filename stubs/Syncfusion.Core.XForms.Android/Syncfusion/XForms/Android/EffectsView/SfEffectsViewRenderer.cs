// Stand-in for the Syncfusion Android effects view (the Material ripple): it keeps the ripple settings and draws
// nothing, so a ripple ends as soon as it starts.
using System;
using Android.Content;
using AView = Android.Views.View;

namespace Syncfusion.XForms.Android.EffectsView
{
	public class SfEffectsViewRenderer : AView
	{
		public SfEffectsViewRenderer(Context context) : base(context)
		{
		}

		public float RippleAnimationDuration { get; set; }

		public bool ShouldIgnoreTouches { get; set; }

		public event EventHandler AnimationCompleted;

		// Plays the ripple (the view that owns the touch starts it when touches are ignored here).
		public void StartRipple() => AnimationCompleted?.Invoke(this, EventArgs.Empty);

		// Nothing is drawn, so there is no ripple left to clear.
		public void Reset()
		{
		}
	}
}
