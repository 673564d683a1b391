// Stand-in for Mono.Android's Android.OS.IParcelable.
using Android.Runtime;

namespace Android.OS
{
	public interface IParcelable : IJavaObject
	{
	}
}
