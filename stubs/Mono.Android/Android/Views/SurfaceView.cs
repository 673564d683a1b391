// Stand-in for Mono.Android's Android.Views.SurfaceView: its surface is created on attach, changed on layout, destroyed on detach.
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;

namespace Android.Views
{
	public class SurfaceView : View
	{
		readonly SurfaceHolder holder = new SurfaceHolder();

		public SurfaceView(Context context) : base(context) { }

		public ISurfaceHolder Holder => holder;

		protected override void OnAttachedToWindow()
		{
			// Raises SurfaceCreated as soon as the view is attached, whereas Android creates the
			// surface later, once the view is visible and laid out before drawing.
			holder.Created = true;
			foreach (var callback in holder.Callbacks.ToArray())
				callback.SurfaceCreated(holder);
			if (Width > 0 && Height > 0)
				SurfaceChanged();
		}

		protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
		{
			if (changed && holder.Created)
				SurfaceChanged();
		}

		protected override void OnDetachedFromWindow()
		{
			holder.Created = false;
			foreach (var callback in holder.Callbacks.ToArray())
				callback.SurfaceDestroyed(holder);
		}

		void SurfaceChanged()
		{
			foreach (var callback in holder.Callbacks.ToArray())
				callback.SurfaceChanged(holder, Format.Rgb565, Width, Height);
		}

		sealed class SurfaceHolder : Java.Lang.Object, ISurfaceHolder
		{
			internal readonly List<ISurfaceHolderCallback> Callbacks = new List<ISurfaceHolderCallback>();
			internal bool Created;

			public void AddCallback(ISurfaceHolderCallback callback) => Callbacks.Add(callback);
			public void RemoveCallback(ISurfaceHolderCallback callback) => Callbacks.Remove(callback);
		}
	}
}
