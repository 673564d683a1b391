// Stand-in for Mono.Android's Java.Lang.IRunnable.
using Android.Runtime;

namespace Java.Lang
{
	public interface IRunnable : IJavaObject
	{
	}
}
