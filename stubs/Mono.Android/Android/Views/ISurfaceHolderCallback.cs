// Stand-in for Mono.Android's Android.Views.ISurfaceHolderCallback.
using Android.Graphics;
using Android.Runtime;

namespace Android.Views
{
	public interface ISurfaceHolderCallback : IJavaObject
	{
		void SurfaceChanged(ISurfaceHolder holder, Format format, int width, int height);
		void SurfaceCreated(ISurfaceHolder holder);
		void SurfaceDestroyed(ISurfaceHolder holder);
	}
}
