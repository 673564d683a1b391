// Stand-in for Mono.Android's Java.Util.ICollection.
using Android.Runtime;

namespace Java.Util
{
	public interface ICollection : IJavaObject
	{
	}
}
