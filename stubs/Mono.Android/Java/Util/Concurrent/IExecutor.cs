// Stand-in for Mono.Android's Java.Util.Concurrent.IExecutor (the namespace is imported by the bindings).
using Android.Runtime;

namespace Java.Util.Concurrent
{
	public interface IExecutor : IJavaObject
	{
	}
}
