// Stand-in for Mono.Android's Android.Views.ISurfaceHolder.
using Android.Runtime;

namespace Android.Views
{
	public interface ISurfaceHolder : IJavaObject
	{
		void AddCallback(ISurfaceHolderCallback callback);
		void RemoveCallback(ISurfaceHolderCallback callback);
	}
}
